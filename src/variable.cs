namespace albezo
{
    /// <summary>
    /// 拼 SQL 用的公共字符串
    /// </summary>
    public class variable
    {
        /// <summary>
        /// 换行（每段 SQL 另起一行）
        /// </summary>
        public static string CARRIAGE = "\r\n";

        /// <summary>
        /// 描述文字的起止引号：DESTABLE + 文字 + DESCOLUMN + 文字 + DESTABLE 拼成一个 SQL 字符串常量
        /// </summary>
        public static string DESTABLE = "'";

        /// <summary>
        /// 描述文字之间的分隔（字符串常量内转义的单引号）
        /// </summary>
        public static string DESCOLUMN = "''";

        /// <summary>
        /// 人员表（报名标识 Datatype 等于它时按员工信息导出）
        /// </summary>
        public static string TABLE_USER = "users";
    }
}
