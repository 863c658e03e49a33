// Stand-in for FastReport's DataBand (a report band printed once per row of its data source).
using System.Collections.Generic;

namespace FastReport
{
    public class DataBand
    {
        /// <summary>The band's name in the report file.</summary>
        public string Name { get; set; }

        /// <summary>The data source whose rows the band prints.</summary>
        public DataSourceBase DataSource { get; set; }

        /// <summary>Row filter, e.g. "[NewAwardData1.type] = 0".</summary>
        public string Filter { get; set; }

        /// <summary>The band's text objects ([alias.column] expressions).</summary>
        internal List<string> Texts { get; private set; }

        public DataBand()
        {
            Name = "";
            Filter = "";
            Texts = new List<string>();
        }
    }
}
