// Stand-in for AForge.Video.DirectShow's FilterInfo: one device of a category (name and moniker).
namespace AForge.Video.DirectShow
{
    public class FilterInfo
    {
        private string name;
        private string monikerString;

        public FilterInfo(string name, string monikerString)
        {
            this.name = name;
            this.monikerString = monikerString;
        }

        public string Name
        {
            get { return name; }
        }

        public string MonikerString
        {
            get { return monikerString; }
        }
    }
}
