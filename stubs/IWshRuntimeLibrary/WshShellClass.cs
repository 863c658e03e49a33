// Stand-in for IWshRuntimeLibrary's WshShellClass (the Windows Script Host shell COM class).
namespace IWshRuntimeLibrary
{
    public class WshShellClass : WshShell
    {
        public virtual object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }
}
