// Stand-in for the FastReport reporting library: no rendering engine. A report keeps its template
// (the .frx XML), the data registered with it and its print settings; Show() fills the template's
// text objects from that data into plain text lines and shows them in a plain preview form,
// Print() writes those lines to a text file, Design() edits the template as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Design;
using FastReport.Preview;

namespace FastReport
{
    public class PrintSettings
    {
        public PrintSettings()
        {
            Copies = 1;
        }

        public int Copies { get; set; }
    }

    public class Report : Component, ISupportInitialize
    {
        // the screens' designers bracket their reports' settings with BeginInit/EndInit
        public void BeginInit() { }

        public void EndInit() { }

        internal const string EmptyTemplate =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report>\r\n  <Dictionary/>\r\n  <ReportPage Name=\"Page1\"/>\r\n</Report>\r\n";

        private static readonly Regex Expression = new Regex(@"\[([^\[\]]+)\]");
        private readonly List<DataSourceTable> dataSources = new List<DataSourceTable>();
        private XElement dictionary;

        public Report()
        {
            PrintSettings = new PrintSettings();
        }

        /// <summary>The template text (.frx XML).</summary>
        public string ReportResourceString { get; set; }

        public PrintSettings PrintSettings { get; private set; }

        /// <summary>The file the template was last loaded from or saved to.</summary>
        internal string FileName { get; private set; }

        public void Load(string fileName)
        {
            ReportResourceString = File.ReadAllText(fileName);
            FileName = fileName;
        }

        public void Save(string fileName)
        {
            File.WriteAllText(fileName, string.IsNullOrEmpty(ReportResourceString) ? EmptyTemplate : ReportResourceString, Encoding.UTF8);
            FileName = fileName;
        }

        /// <summary>Registers each table of the set under its table name.</summary>
        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                Register(DataSourceTable.FromTable(table, table.TableName));
        }

        /// <summary>Registers each table under its own name, and the first one also under the given name.</summary>
        public void RegisterData(DataSet data, string name)
        {
            RegisterData(data);
            if (data.Tables.Count > 0)
                Register(DataSourceTable.FromTable(data.Tables[0], name));
        }

        public void RegisterData(DataTable data, string name)
        {
            Register(DataSourceTable.FromTable(data, name));
        }

        public void RegisterData(IEnumerable data, string name)
        {
            Register(DataSourceTable.FromList(data, name));
        }

        public void Show()
        {
            using (PreviewForm form = new PreviewForm(this))
                form.ShowDialog();
        }

        public void Print()
        {
            PrintToFile();
        }

        public void Design()
        {
            using (DesignerForm form = new DesignerForm(this))
                form.ShowDialog();
        }

        /// <summary>Writes the filled report, once a copy, to a text file under the temp folder and returns its path.</summary>
        internal string PrintToFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "FastReport");
            Directory.CreateDirectory(folder);
            string name = string.IsNullOrEmpty(FileName) ? "Report" : Path.GetFileNameWithoutExtension(FileName);
            string path = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            string text = string.Join(Environment.NewLine, PrepareText());
            int copies = Math.Max(1, PrintSettings.Copies);
            File.WriteAllText(path, string.Join(Environment.NewLine + "\f" + Environment.NewLine, Enumerable.Repeat(text, copies)), Encoding.UTF8);
            return path;
        }

        /// <summary>
        /// Fills the template into text lines: a band gives one line per row of objects (by Top,
        /// then Left); a band with a DataSource repeats for each row of that source. Without a
        /// template every registered source is listed as a table.
        /// </summary>
        internal List<string> PrepareText()
        {
            List<string> lines = new List<string>();
            if (string.IsNullOrWhiteSpace(ReportResourceString))
            {
                foreach (DataSourceTable source in dataSources)
                {
                    lines.Add(source.Name);
                    lines.Add(string.Join("\t", source.Columns));
                    foreach (Dictionary<string, object> row in source.Rows)
                        lines.Add(string.Join("\t", source.Columns.Select(c => Format(row.ContainsKey(c) ? row[c] : null))));
                    lines.Add(string.Empty);
                }
                return lines;
            }
            XElement root = XElement.Parse(ReportResourceString);
            dictionary = root.Element("Dictionary");
            foreach (XElement page in root.Elements("ReportPage"))
            {
                WriteBand(page, lines, new Dictionary<DataSourceTable, Dictionary<string, object>>());
                lines.Add(string.Empty);
            }
            return lines;
        }

        private void Register(DataSourceTable source)
        {
            dataSources.RemoveAll(s => string.Equals(s.Name, source.Name, StringComparison.OrdinalIgnoreCase));
            dataSources.Add(source);
        }

        private void WriteBand(XElement band, List<string> lines, Dictionary<DataSourceTable, Dictionary<string, object>> current)
        {
            string sourceName = (string)band.Attribute("DataSource");
            if (string.IsNullOrEmpty(sourceName) || band.Name.LocalName != "DataBand")
            {
                WriteObjects(band, lines, current);
                foreach (XElement child in Bands(band))
                    WriteBand(child, lines, current);
                return;
            }
            DataSourceTable source = Find(sourceName);
            foreach (XElement header in Bands(band).Where(b => b.Name.LocalName == "DataHeaderBand"))
                WriteBand(header, lines, current);
            if (source != null)
            {
                foreach (Dictionary<string, object> row in source.Rows)
                {
                    Dictionary<DataSourceTable, Dictionary<string, object>> rowScope = new Dictionary<DataSourceTable, Dictionary<string, object>>(current);
                    rowScope[source] = row;
                    WriteObjects(band, lines, rowScope);
                    foreach (XElement child in Bands(band).Where(b => b.Name.LocalName != "DataHeaderBand" && b.Name.LocalName != "DataFooterBand"))
                        WriteBand(child, lines, rowScope);
                }
            }
            foreach (XElement footer in Bands(band).Where(b => b.Name.LocalName == "DataFooterBand"))
                WriteBand(footer, lines, current);
        }

        private static IEnumerable<XElement> Bands(XElement parent)
        {
            return parent.Elements().Where(e => e.Name.LocalName.EndsWith("Band"));
        }

        private void WriteObjects(XElement band, List<string> lines, Dictionary<DataSourceTable, Dictionary<string, object>> current)
        {
            List<XElement> objects = band.Elements().Where(e => !e.Name.LocalName.EndsWith("Band")).ToList();
            foreach (IGrouping<float, XElement> line in objects.Where(o => o.Attribute("Text") != null)
                .GroupBy(o => Number(o, "Top")).OrderBy(g => g.Key))
            {
                lines.Add(string.Join("  ", line.OrderBy(o => Number(o, "Left")).Select(o => Fill((string)o.Attribute("Text"), current))));
            }
            foreach (XElement tableRow in objects.SelectMany(o => o.Elements("TableRow")))
                lines.Add(string.Join("  ", tableRow.Elements().Select(c => Fill((string)c.Attribute("Text") ?? string.Empty, current))));
        }

        private static float Number(XElement element, string attribute)
        {
            float value;
            float.TryParse((string)element.Attribute(attribute), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>Replaces each [Source.Column] with the value of the current (or first) row of that source.</summary>
        private string Fill(string text, Dictionary<DataSourceTable, Dictionary<string, object>> current)
        {
            return Expression.Replace(text, match =>
            {
                string expression = match.Groups[1].Value.Trim();
                int dot = expression.IndexOf('.');
                if (dot <= 0) return match.Value;
                DataSourceTable source = Find(expression.Substring(0, dot));
                if (source == null) return match.Value;
                Dictionary<string, object> row;
                if (!current.TryGetValue(source, out row)) row = source.Rows.FirstOrDefault();
                string column = expression.Substring(dot + 1);
                if (row == null) return string.Empty;
                return row.ContainsKey(column) ? Format(row[column]) : match.Value;
            });
        }

        /// <summary>Finds a registered source by its name, or through the template dictionary's entry of that name or alias.</summary>
        private DataSourceTable Find(string name)
        {
            DataSourceTable source = dataSources.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
            if (source != null || dictionary == null) return source;
            foreach (XElement entry in dictionary.Descendants().Where(e => (string)e.Attribute("Name") == name || (string)e.Attribute("Alias") == name))
            {
                foreach (string candidate in new[] { (string)entry.Attribute("ReferenceName"), (string)entry.Attribute("Alias"), (string)entry.Attribute("Name") })
                {
                    if (string.IsNullOrEmpty(candidate)) continue;
                    string last = candidate.Substring(candidate.LastIndexOf('.') + 1);
                    source = dataSources.FirstOrDefault(s => string.Equals(s.Name, candidate, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(s.Name, last, StringComparison.OrdinalIgnoreCase));
                    if (source != null) return source;
                }
            }
            return null;
        }

        private static string Format(object value)
        {
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
