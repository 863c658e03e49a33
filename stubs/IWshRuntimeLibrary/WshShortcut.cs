// Stand-in for the shortcut object IWshRuntimeLibrary's CreateShortcut returns: Save() writes a Shell Link (.lnk)
// file (MS-SHLLINK header, then the target as relative path and the working directory as Unicode string data).
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    internal class WshShortcut : IWshShortcut
    {
        private const int HasRelativePath = 0x00000008;
        private const int HasWorkingDir = 0x00000010;
        private const int IsUnicode = 0x00000080;
        private const int SW_SHOWNORMAL = 1;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        private readonly string fullName;
        private string targetPath = "";
        private string workingDirectory = "";

        public WshShortcut(string pathLink)
        {
            fullName = pathLink;
        }

        public string TargetPath
        {
            get { return targetPath; }
            set { targetPath = value ?? ""; }
        }

        public string WorkingDirectory
        {
            get { return workingDirectory; }
            set { workingDirectory = value ?? ""; }
        }

        /// <summary>
        /// Writes only the header, the target as relative-path string data and the working
        /// directory, with zero file times, size and attributes; the shell's own shortcut also
        /// stores the target's ID list and link information.
        /// </summary>
        public void Save()
        {
            int flags = IsUnicode;
            if (targetPath.Length > 0)
            {
                flags |= HasRelativePath;
            }
            if (workingDirectory.Length > 0)
            {
                flags |= HasWorkingDir;
            }
            using (BinaryWriter w = new BinaryWriter(File.Create(fullName)))
            {
                w.Write(0x0000004C);               // HeaderSize
                w.Write(LinkClsid.ToByteArray());  // LinkCLSID
                w.Write(flags);                    // LinkFlags
                w.Write(0);                        // FileAttributes
                w.Write(0L);                       // CreationTime
                w.Write(0L);                       // AccessTime
                w.Write(0L);                       // WriteTime
                w.Write(0);                        // FileSize
                w.Write(0);                        // IconIndex
                w.Write(SW_SHOWNORMAL);            // ShowCommand
                w.Write((short)0);                 // HotKey
                w.Write((short)0);                 // Reserved1
                w.Write(0);                        // Reserved2
                w.Write(0);                        // Reserved3
                if (targetPath.Length > 0)
                {
                    WriteString(w, targetPath);
                }
                if (workingDirectory.Length > 0)
                {
                    WriteString(w, workingDirectory);
                }
                w.Write(0);                        // TerminalBlock
            }
        }

        private static void WriteString(BinaryWriter w, string s)
        {
            w.Write((ushort)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
