// Stand-in for IWshRuntimeLibrary's IWshShortcut: a shortcut (.lnk file) to a target.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }
}
