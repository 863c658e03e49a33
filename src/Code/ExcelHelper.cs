using System;

namespace albezo.Code
{
    /// <summary>
    /// Excel 辅助：列索引与列名（A、B…Z、AA…）转换
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 将列索引转换为列名（1 → A，27 → AA），与 Files.IndexToColumn 相同
        /// </summary>
        /// <param name="index">从 1 开始的列索引</param>
        /// <returns>列名</returns>
        public static string IndexToColumn(int index)
        {
            if (index <= 0)
            {
                throw new Exception("Invalid parameter");
            }
            index--;
            string column = string.Empty;
            do
            {
                if (column.Length > 0)
                {
                    index--;
                }
                column = ((char)(index % 26 + (int)'A')).ToString() + column;
                index = (int)((index - index % 26) / 26);
            } while (index > 0);

            return column;
        }
    }
}
