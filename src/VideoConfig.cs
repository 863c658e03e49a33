namespace albezo
{
    /// <summary>
    /// 摄像头设置（frmSetVideo）用到的常量
    /// </summary>
    public static class VideoConfig
    {
        /// <summary>
        /// 该语言编号时窗口文字走 LangHelper.getNamesToLang（与其他窗口的 "284" 相同）
        /// </summary>
        public const string LANG_VALUE = "284";

        /// <summary>
        /// 系统菜单“摄像头设置”所需的登录权限（common.CheckLogin 的参数）
        /// </summary>
        public const string FUNC_MENU_SYS_VIDEO_SET = "Administrators";
    }
}
