namespace albezo.Code
{
    /// <summary>
    /// Windows 特殊文件夹（CSIDL 常量特殊项标识），供 ShortCutsLink.Common_SpecialFolder_Path 使用
    /// </summary>
    public enum SpecialFolderType
    {
        /// <summary>桌面</summary>
        Desktop = 0x0000,
        /// <summary>开始菜单\程序</summary>
        Programs = 0x0002,
        /// <summary>我的文档</summary>
        Personal = 0x0005,
        /// <summary>收藏夹</summary>
        Favorites = 0x0006,
        /// <summary>开始菜单\程序\启动</summary>
        Startup = 0x0007,
        /// <summary>最近使用的文档</summary>
        Recent = 0x0008,
        /// <summary>发送到</summary>
        SendTo = 0x0009,
        /// <summary>开始菜单</summary>
        StartMenu = 0x000b,
        /// <summary>桌面目录</summary>
        DesktopDirectory = 0x0010,
        /// <summary>字体</summary>
        Fonts = 0x0014,
        /// <summary>所有用户的开始菜单</summary>
        CommonStartMenu = 0x0016,
        /// <summary>所有用户的开始菜单\程序</summary>
        CommonPrograms = 0x0017,
        /// <summary>所有用户的开始菜单\程序\启动</summary>
        CommonStartup = 0x0018,
        /// <summary>所有用户的桌面</summary>
        CommonDesktopDirectory = 0x0019,
        /// <summary>应用程序数据</summary>
        ApplicationData = 0x001a,
        /// <summary>本地应用程序数据</summary>
        LocalApplicationData = 0x001c,
        /// <summary>所有用户的应用程序数据</summary>
        CommonApplicationData = 0x0023,
        /// <summary>Windows 目录</summary>
        Windows = 0x0024,
        /// <summary>System 目录</summary>
        System = 0x0025,
        /// <summary>Program Files</summary>
        ProgramFiles = 0x0026,
        /// <summary>我的图片</summary>
        MyPictures = 0x0027
    }
}
