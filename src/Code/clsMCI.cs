/*
 * Plays a media file through Windows MCI by sending text commands to mciSendString under a
 * per-instance alias. Setting FileName closes any open file, then opens the new one and sets
 * milliseconds as the time format. play, StopT and Duration act only while isOpen is true, and
 * Close is the only place that clears it. StopT both stops and closes, so playing again needs
 * FileName to be set again.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace albezo.Code
{
    /// <summary>
    /// 用 Windows 的 MCI（winmm.dll mciSendString）播放音乐文件（mp3、wma、wav …）
    /// </summary>
    public class clsMCI
    {
        [DllImport("winmm.dll", EntryPoint = "mciSendString", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string lpstrCommand, StringBuilder lpstrReturnString, int uReturnLength, IntPtr hwndCallback);

        [DllImport("kernel32.dll", EntryPoint = "GetShortPathName", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);

        /// <summary>
        /// 每个实例一个 MCI 别名，几个实例可以同时播放
        /// </summary>
        private readonly string alias = "media" + Guid.NewGuid().ToString("N");

        private string _FileName = null;
        private bool isOpen = false;

        /// <summary>
        /// 音乐文件：设置后打开该文件（设为 null 或空则关闭当前文件）
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set
            {
                Close();
                _FileName = value;
                if (!string.IsNullOrEmpty(_FileName))
                {
                    //MCI 的命令串中不能有空格等字符，使用短路径
                    StringBuilder shortPath = new StringBuilder(260);
                    string path = _FileName;
                    // GetShortPathName returns 0 when it fails, for example for a path that does
                    // not exist, and then the long path is used inside the quotes.
                    if (GetShortPathName(_FileName, shortPath, shortPath.Capacity) > 0)
                    {
                        path = shortPath.ToString();
                    }
                    mciSendString("open \"" + path + "\" alias " + alias, null, 0, IntPtr.Zero);
                    // Duration relies on this format when it divides the reported length by 1000.
                    mciSendString("set " + alias + " time format milliseconds", null, 0, IntPtr.Zero);
                    isOpen = true;
                }
            }
        }

        /// <summary>
        /// 播放
        /// </summary>
        public void play()
        {
            if (isOpen)
            {
                mciSendString("play " + alias, null, 0, IntPtr.Zero);
            }
        }

        /// <summary>
        /// 停止播放并关闭文件
        /// </summary>
        public void StopT()
        {
            if (isOpen)
            {
                mciSendString("stop " + alias, null, 0, IntPtr.Zero);
            }
            Close();
        }

        /// <summary>
        /// 播放长度（秒）
        /// </summary>
        public int Duration
        {
            get
            {
                if (!isOpen)
                {
                    return 0;
                }
                StringBuilder length = new StringBuilder(128);
                mciSendString("status " + alias + " length", length, length.Capacity, IntPtr.Zero);
                int milliseconds = 0;
                int.TryParse(length.ToString().Trim(), out milliseconds);
                // Integer division truncates, e.g. 185900 ms gives 185 seconds; a reply that does
                // not parse leaves 0.
                return milliseconds / 1000;
            }
        }

        /// <summary>
        /// Sends close only while a file is open, so calling it twice or before any file is set
        /// does nothing.
        /// </summary>
        private void Close()
        {
            if (isOpen)
            {
                mciSendString("close " + alias, null, 0, IntPtr.Zero);
                isOpen = false;
            }
        }
    }
}
