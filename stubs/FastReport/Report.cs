// Stand-in for FastReport's Report (a report renderer, not served): loads the report file it is given,
// takes the registered data, and Prepare/ShowPrepared/Print show or write the prepared rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report : IDisposable
    {
        private string fileName = "";
        private XmlDocument document = null;
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DataBand> bands = new Dictionary<string, DataBand>(StringComparer.OrdinalIgnoreCase);
        private readonly PrintSettings printSettings = new PrintSettings();
        private string preparedText = null;

        /// <summary>Print settings (printer, copies, dialog).</summary>
        public PrintSettings PrintSettings
        {
            get { return printSettings; }
        }

        /// <summary>Loads a report file (.frx XML): its DataBand objects and their text objects.</summary>
        public void Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            //the file the XML loader read (it reads a Windows path's \ as /): Print writes beside it
            this.fileName = doc.BaseURI.Length > 0 ? new Uri(doc.BaseURI).LocalPath : fileName;
            this.document = doc;
            bands.Clear();
            preparedText = null;
            foreach (XmlElement element in doc.GetElementsByTagName("DataBand"))
            {
                DataBand band = new DataBand();
                band.Name = element.GetAttribute("Name");
                band.Filter = element.GetAttribute("Filter");
                foreach (XmlElement text in element.GetElementsByTagName("TextObject"))
                {
                    band.Texts.Add(text.GetAttribute("Text"));
                }
                bands[band.Name] = band;
            }
        }

        /// <summary>Registers a data table under a name (alias).</summary>
        public void RegisterData(DataTable data, string name)
        {
            dataSources[name] = new DataSourceBase(name, data);
            preparedText = null;
        }

        /// <summary>Finds a report object by name (the report's DataBand objects); null when there is none.</summary>
        public object FindObject(string name)
        {
            DataBand band;
            bands.TryGetValue(name, out band);
            return band;
        }

        /// <summary>Gets a registered data source by its alias; null when there is none.</summary>
        public DataSourceBase GetDataSource(string alias)
        {
            DataSourceBase source;
            dataSources.TryGetValue(alias, out source);
            return source;
        }

        /// <summary>Sets a report parameter ([name] in the report's texts).</summary>
        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
            preparedText = null;
        }

        /// <summary>Prepares the report: the report's texts with parameters, then each band's rows.</summary>
        public bool Prepare()
        {
            StringBuilder sb = new StringBuilder();
            if (document != null)
            {
                foreach (XmlElement text in document.GetElementsByTagName("TextObject"))
                {
                    if (!IsInDataBand(text))
                    {
                        sb.AppendLine(Fill(text.GetAttribute("Text"), null, null));
                    }
                }
            }
            List<DataSourceBase> printed = new List<DataSourceBase>();
            foreach (DataBand band in bands.Values)
            {
                if (band.DataSource == null)
                {
                    continue;
                }
                printed.Add(band.DataSource);
                AppendRows(sb, band.DataSource, band.Filter, band.Texts);
            }
            //registered data that no band shows
            foreach (DataSourceBase source in dataSources.Values)
            {
                if (!printed.Contains(source))
                {
                    AppendRows(sb, source, "", new List<string>());
                }
            }
            preparedText = sb.ToString();
            return true;
        }

        /// <summary>Shows the prepared report in a simple window.</summary>
        public void ShowPrepared()
        {
            ShowPrepared(true, null);
        }

        /// <summary>Shows the prepared report in a simple window owned by the given form; modal waits until it is closed.</summary>
        public void ShowPrepared(bool modal, Form owner)
        {
            if (preparedText == null)
            {
                Prepare();
            }
            Form form = new Form();
            TextBox textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.WordWrap = false;
            textBox.Dock = DockStyle.Fill;
            textBox.Text = preparedText.Replace("\r\n", "\n").Replace("\n", "\r\n");
            form.Text = Path.GetFileNameWithoutExtension(fileName);
            form.Size = new System.Drawing.Size(800, 600);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Controls.Add(textBox);
            if (modal)
            {
                form.ShowDialog(owner);
                form.Dispose();
            }
            else
            {
                form.Show(owner);
            }
        }

        /// <summary>Prints: writes the prepared report as text to a file beside the report file.</summary>
        public void Print()
        {
            if (preparedText == null)
            {
                Prepare();
            }
            string directory = Path.GetDirectoryName(Path.GetFullPath(fileName.Length > 0 ? fileName : "report"));
            string printFile = Path.Combine(directory, Path.GetFileNameWithoutExtension(fileName.Length > 0 ? fileName : "report") + ".print.txt");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Printer: " + printSettings.Printer + "; Copies: " + printSettings.Copies + "; " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            for (int i = 0; i < Math.Max(1, printSettings.Copies); i++)
            {
                sb.Append(preparedText);
            }
            File.AppendAllText(printFile, sb.ToString(), Encoding.UTF8);
        }

        public void Dispose()
        {
            dataSources.Clear();
            parameters.Clear();
            bands.Clear();
            document = null;
            preparedText = null;
        }

        private static bool IsInDataBand(XmlNode node)
        {
            for (XmlNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                if (parent.Name == "DataBand")
                {
                    return true;
                }
            }
            return false;
        }

        private void AppendRows(StringBuilder sb, DataSourceBase source, string filter, List<string> texts)
        {
            DataTable table = source.Table;
            sb.AppendLine("[" + source.Name + "]");
            if (texts.Count == 0)
            {
                List<string> names = new List<string>();
                foreach (DataColumn column in table.Columns)
                {
                    names.Add(column.ColumnName);
                }
                sb.AppendLine(string.Join("\t", names.ToArray()));
            }
            //"[alias.column] = 0" is "[column] = 0" for the table's own filter
            string rowFilter = Regex.Replace(filter ?? "", @"\[" + Regex.Escape(source.Name) + @"\.([^\]]+)\]", "[$1]");
            //bands print one after another here, not nested: a filter on the parent band's row ([Parent].[code]==...) prints every row
            if (rowFilter.Contains("[Parent]"))
            {
                rowFilter = "";
            }
            foreach (DataRow row in table.Select(rowFilter))
            {
                if (texts.Count == 0)
                {
                    List<string> values = new List<string>();
                    foreach (object value in row.ItemArray)
                    {
                        values.Add(Convert.ToString(value));
                    }
                    sb.AppendLine(string.Join("\t", values.ToArray()));
                }
                else
                {
                    List<string> values = new List<string>();
                    foreach (string text in texts)
                    {
                        values.Add(Fill(text, source.Name, row));
                    }
                    sb.AppendLine(string.Join("\t", values.ToArray()));
                }
            }
        }

        /// <summary>Replaces [parameter] and [alias.column] in a text.</summary>
        private string Fill(string text, string alias, DataRow row)
        {
            return Regex.Replace(text ?? "", @"\[([^\[\]]+)\]", delegate (Match m)
            {
                string name = m.Groups[1].Value;
                if (row != null && alias != null && name.StartsWith(alias + ".", StringComparison.OrdinalIgnoreCase))
                {
                    string column = name.Substring(alias.Length + 1);
                    if (row.Table.Columns.Contains(column))
                    {
                        return Convert.ToString(row[column]);
                    }
                }
                object value;
                if (parameters.TryGetValue(name, out value))
                {
                    return Convert.ToString(value);
                }
                return m.Value;
            });
        }
    }
}
