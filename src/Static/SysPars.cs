namespace albezo.Static
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SysPars
    {
        /// <summary>
        /// 系统目录（sys_class 等系统表）所在数据库的连接名
        /// </summary>
        public static string SysDirectory = "Center";
    }
}
