namespace albezo.Properties
{
    /// <summary>
    /// 程序设置：窗体登录检查所用的功能名
    /// </summary>
    public static class ConfigurationManager
    {
        /// <summary>
        /// 不校验机器码（注册信息）、只要求已登录的功能名，交给 common.CheckLogin 检查
        /// </summary>
        /// <returns>功能名</returns>
        public static string GetIgnoreMachineSerial()
        {
            // This literal is the function name handed to common.CheckLogin. Changing it changes
            // what is checked.
            return "IgnoreMachineSerial";
        }
    }
}
