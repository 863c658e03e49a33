/*
 * Forwards an integer id to StringProtection.StringTable.Get, so either entry point returns the
 * same string for an id.
 */
namespace vJiGl01UUJfXfNWas3
{
    /// <summary>
    /// 字符串表的另一入口：与 StringProtection.StringTable 同一编号空间
    /// </summary>
    public static class DyyVDbaRvM1YfIq9il
    {
        public static string KX0HrYNeb(int id)
        {
            return StringProtection.StringTable.Get(id);
        }
    }
}
