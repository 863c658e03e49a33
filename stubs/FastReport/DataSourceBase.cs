// Stand-in for FastReport's DataSourceBase (a data source registered with Report.RegisterData).
using System.Data;

namespace FastReport
{
    public class DataSourceBase
    {
        /// <summary>The alias the data was registered under.</summary>
        public string Name { get; private set; }

        /// <summary>The registered table.</summary>
        public DataTable Table { get; private set; }

        public DataSourceBase(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }
    }
}
