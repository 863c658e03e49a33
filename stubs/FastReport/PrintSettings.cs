// Stand-in for FastReport's PrintSettings (the report's printer settings).
namespace FastReport
{
    public class PrintSettings
    {
        /// <summary>Printer name ("" = default printer).</summary>
        public string Printer { get; set; }

        /// <summary>Number of copies.</summary>
        public int Copies { get; set; }

        /// <summary>Show the print dialog before printing.</summary>
        public bool ShowDialog { get; set; }

        public PrintSettings()
        {
            Printer = "";
            Copies = 1;
            ShowDialog = true;
        }
    }
}
