// Stand-in for IWshRuntimeLibrary's WshShell (COM interface of the Windows Script Host shell).
namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        /// <summary>
        /// Returns an IWshShortcut for the .lnk file; the file is written by its Save().
        /// </summary>
        object CreateShortcut(string PathLink);
    }
}
