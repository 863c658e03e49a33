using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace albezo.Code
{
    /// <summary>
    /// Zip 压缩与解压（数据备份与恢复）
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 压缩整个文件夹（含子文件夹）到 zip 文件，已有同名文件时覆盖
        /// </summary>
        /// <param name="dirPath">要压缩的文件夹</param>
        /// <param name="zipFilePath">生成的 zip 文件</param>
        /// <param name="password">密码，空串表示不设密码</param>
        /// <param name="comment">zip 注释</param>
        /// <param name="encrypt">是否用 AES 加密（需要密码）</param>
        public static void ZipFileDirectory(string dirPath, string zipFilePath, string password, string comment, bool encrypt)
        {
            if (!Directory.Exists(dirPath))
            {
                throw new DirectoryNotFoundException(dirPath);
            }
            // The path is made absolute first so a bare file name still yields its folder.
            // GetDirectoryName on "backup.zip" alone gives an empty string, which CreateDirectory
            // rejects.
            string zipDir = Path.GetDirectoryName(Path.GetFullPath(zipFilePath));
            if (!Directory.Exists(zipDir))
            {
                Directory.CreateDirectory(zipDir);
            }
            // Trailing separators are trimmed so rootPath.Length + 1 lands on the first character
            // of each relative path. Root "D:\data\" becomes "D:\data" (7 chars), so
            // "D:\data\a.db" becomes entry "a.db".
            string rootPath = Path.GetFullPath(dirPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFilePath)))
            {
                zipStream.SetLevel(6);
                if (!string.IsNullOrEmpty(password))
                {
                    zipStream.Password = password;
                }
                if (!string.IsNullOrEmpty(comment))
                {
                    zipStream.SetComment(comment);
                }
                // AES is used only when a password is present. With encrypt false, the password
                // alone gives the library's classic zip encryption.
                AddDirectory(zipStream, rootPath, rootPath, !string.IsNullOrEmpty(password) && encrypt);
                zipStream.Finish();
            }
        }

        /// <summary>
        /// 把文件夹中的文件逐个写入 zip，条目名为相对根文件夹的路径
        /// </summary>
        private static void AddDirectory(ZipOutputStream zipStream, string rootPath, string dirPath, bool useAes)
        {
            foreach (string file in Directory.GetFiles(dirPath))
            {
                // CleanName turns backslashes into forward slashes, as zip entry names require.
                string entryName = ZipEntry.CleanName(file.Substring(rootPath.Length + 1));
                ZipEntry entry = new ZipEntry(entryName);
                entry.DateTime = File.GetLastWriteTime(file);
                if (useAes)
                {
                    entry.AESKeySize = 256;
                }
                // 数据库文件可能正被程序打开，以共享方式读取
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    entry.Size = fs.Length;
                    zipStream.PutNextEntry(entry);
                    fs.CopyTo(zipStream);
                }
                zipStream.CloseEntry();
            }
            // Files are written before subfolders. Empty folders produce no entry and are not
            // recreated on extraction.
            foreach (string dir in Directory.GetDirectories(dirPath))
            {
                AddDirectory(zipStream, rootPath, dir, useAes);
            }
        }

        /// <summary>
        /// 解压 zip 文件到指定文件夹
        /// </summary>
        /// <param name="zipFilePath">zip 文件</param>
        /// <param name="unZipDir">解压到的文件夹，不存在时创建</param>
        /// <param name="password">密码，空串表示没有密码</param>
        /// <param name="overWrite">是否覆盖已有文件</param>
        public void UnZip(string zipFilePath, string unZipDir, string password, bool overWrite)
        {
            if (!File.Exists(zipFilePath))
            {
                throw new FileNotFoundException(zipFilePath);
            }
            if (!Directory.Exists(unZipDir))
            {
                Directory.CreateDirectory(unZipDir);
            }
            // The trailing separator keeps the prefix check below from accepting a sibling such as
            // "D:\data2" when the root is "D:\data".
            string rootDir = Path.GetFullPath(unZipDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (ZipFile zipFile = new ZipFile(zipFilePath))
            {
                if (!string.IsNullOrEmpty(password))
                {
                    zipFile.Password = password;
                }
                foreach (ZipEntry entry in zipFile)
                {
                    // GetFullPath resolves ".." segments, and any entry that resolves outside
                    // rootDir is skipped without notice.
                    string target = Path.GetFullPath(Path.Combine(rootDir, entry.Name.Replace('/', Path.DirectorySeparatorChar)));
                    if (!target.StartsWith(rootDir, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    if (!entry.IsFile)
                    {
                        continue;
                    }
                    // Existing files are kept when overWrite is false, but folder entries are
                    // still created.
                    if (File.Exists(target) && !overWrite)
                    {
                        continue;
                    }
                    string targetDir = Path.GetDirectoryName(target);
                    if (!Directory.Exists(targetDir))
                    {
                        Directory.CreateDirectory(targetDir);
                    }
                    using (Stream input = zipFile.GetInputStream(entry))
                    using (FileStream output = new FileStream(target, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                    {
                        input.CopyTo(output);
                    }
                    // The timestamp is set after both streams are closed; set earlier, it would be
                    // replaced by the write on close.
                    File.SetLastWriteTime(target, entry.DateTime);
                }
            }
        }
    }
}
