namespace albezo.Code
{
    /// <summary>
    /// 当前登录状态与权限检查
    /// </summary>
    public class common
    {
        /// <summary>
        /// 当前登录的操作员号（[user].user_ID），未登录时为空
        /// </summary>
        public static string setLoginuser_No = "";

        /// <summary>
        /// 当前登录的操作员名称（[user].user_Name）
        /// </summary>
        public static string setLoginuser_Name = "";

        /// <summary>
        /// 检查当前用户是否可以使用 key 所指的功能
        /// </summary>
        /// <param name="key">功能（权限）名</param>
        /// <returns>已登录且有权限时为 true</returns>
        public static bool CheckLogin(string key)
        {
            //未登录
            if (string.IsNullOrEmpty(setLoginuser_No))
            {
                return false;
            }
            switch (key)
            {
                //管理员权限：只有 0000 操作员（系统管理员）
                case "超级管理员":
                case "admin":
                case "Administrators":
                case "user_Manage":
                case "*":
                    return setLoginuser_No == "0000";
                //其它功能：登录即可
                default:
                    return true;
            }
        }

        /// <summary>
        /// 检查当前用户是否可以修改系统设置
        /// </summary>
        /// <param name="key">功能（权限）名</param>
        public static bool CheckLoginSysSet(string key)
        {
            return CheckLogin(key);
        }
    }
}
