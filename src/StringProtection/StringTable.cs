using System.Collections.Generic;

namespace StringProtection
{
    /// <summary>
    /// 字符串表：按编号（UTF-16 串表中的偏移，下一编号 = 编号 + 4 + 2 × 长度）取字符串
    /// </summary>
    public static class StringTable
    {
        private static readonly Dictionary<int, string> strings = new Dictionary<int, string>
        {
        };

        public static string Get(int id)
        {
            return strings[id];
        }
    }
}
