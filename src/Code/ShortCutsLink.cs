/*
 * Creates, checks for and removes Windows .lnk shortcut files. Every method builds the link path
 * the same way: the directory's full name, then only the file-name part of the link name, then
 * ".lnk". The Environment.SpecialFolder overloads resolve the folder with
 * Environment.GetFolderPath and hand it to the string overloads. Update either creates the link
 * through the Windows Script Host COM object or deletes it. Failures in Update are reported in a
 * blocking message box instead of being thrown.
 */
using System;


using System.IO;

using System.Runtime.InteropServices;

using System.Text;

namespace albezo.Code
{
	public class ShortCutsLink
	{
		/// <summary>
		/// 检索指定的特殊文件夹的路径。
		/// </summary>
		/// <param name="hwndOwner">保留</param>
		/// <param name="nFolder">CSIDL (常量特殊项标识列表)中的一个值，用于标识所请求的特殊项文件夹。</param>
		/// <param name="hToken">用户可选参数值，该值用来指示特定用户的访问权限令牌。一般情况下，将该参数赋值为 0 (空)。</param>
		/// <param name="dwReserved">保留值。不用设置。</param>
		/// <param name="pszPath">指向用来接收文件夹路径字符串的缓冲区。 该缓冲区应该有 MAX_PATH 个 TCHAR。</param>
		/// <returns>如果成功，返回零；否则，返回一个 COM 错误值</returns>
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern int SHGetFolderPath(
		   IntPtr hwndOwner,
		   int nFolder,
		   IntPtr hToken,
		   uint dwReserved,
		   [Out] StringBuilder pszPath);

		/// <summary>
		/// 返回一个表示Windows特殊文件夹的文件夹路径
		/// </summary>
		/// <param name="SpecialFolder">要返回其路径的文件夹的名称。</param>
		/// <returns>特殊文件夹的路径，如果该运算没有成功执行，则是一个空字符串""。</returns>
		public static string Common_SpecialFolder_Path(SpecialFolderType SpecialFolder)
		{
			StringBuilder szSpecialFolderPath = new StringBuilder(512);
			// The enum value is passed unchanged as nFolder, so its numbers are used directly as
			// CSIDL identifiers.
			int nFolder = (int)(SpecialFolder);
			ShortCutsLink.SHGetFolderPath(IntPtr.Zero, nFolder, IntPtr.Zero, 0, szSpecialFolderPath);
			return szSpecialFolderPath.ToString();
		}
		/// <summary>
		/// 判断特定文件夹里面是否含有指定的快捷方式
		/// </summary>
		/// <param name="DirectoryPath">特定文件夹路径</param>
		/// <param name="LinkPathName">快捷方式的名称</param>
		/// <returns>true表示存在指定快捷方式，false表示不存在指定快捷方式。</returns>
		public static bool Exists(string DirectoryPath, string LinkPathName)
		{
			DirectoryInfo Dir = new DirectoryInfo(DirectoryPath);
			// Only the Name part of LinkPathName is kept and ".lnk" is always appended. For
			// example, "C:\a\App" in folder "D:\Desk" gives "D:\Desk\App.lnk", while "App.lnk"
			// would give "App.lnk.lnk".
			FileInfo File_LinkFile = new FileInfo(LinkPathName);
			string szLinkTo = Dir.FullName + "\\" + File_LinkFile.Name + ".lnk";
			FileInfo File_Check = new FileInfo(szLinkTo);
			return File_Check.Exists;
		}
		public static bool Exists(Environment.SpecialFolder folder, string LinkPathName)
		{
			return ShortCutsLink.Exists(Environment.GetFolderPath(folder), LinkPathName);
		}
		public static void Update(Environment.SpecialFolder folder, string TargetPathName, string LinkPathName, bool install)
		{
			ShortCutsLink.Update(Environment.GetFolderPath(folder), TargetPathName, LinkPathName, install);
		}
		public static void Update(string DirectoryPath, string TargetPathName, string LinkPathName, bool Create)
		{
			DirectoryInfo Dir = new DirectoryInfo(DirectoryPath);
			FileInfo File_LinkFile = new FileInfo(LinkPathName);
			string szLinkTo = Dir.FullName + "\\" + File_LinkFile.Name + ".lnk";
			FileInfo File_Check = new FileInfo(szLinkTo);

			if (Create)
			{
				// An existing shortcut is left as it is, never overwritten or retargeted.
				if (File_Check.Exists) return;
				try
				{
					IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
					IWshRuntimeLibrary.IWshShortcut shortcut;
					shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(File_Check.FullName);

					shortcut.TargetPath = TargetPathName;
					// The working directory is the target path cut at its last backslash, so
					// "C:\Tools\app.exe" gives "C:\Tools". With no backslash the index is -1 and
					// Substring throws, which the catch below shows.
					int index = TargetPathName.LastIndexOf("\\");
					shortcut.WorkingDirectory = TargetPathName.Substring(0, index);
					shortcut.Save();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("创建窗体快捷方式：" + szLinkTo, "错误说明：" + ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				}
			}
			else
				if (File_Check.Exists)
				{
					try
					{
						File_Check.Delete();
					}
					catch
					{
						System.Windows.Forms.MessageBox.Show("删除快捷方式{0},出错!" + szLinkTo, "错误说明：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
					}
				}
		}
	}
}
