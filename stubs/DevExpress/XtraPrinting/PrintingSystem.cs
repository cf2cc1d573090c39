// Stand-in for DevExpress.XtraPrinting.PrintingSystem and PrintableComponentLink: the link takes the
// rows of its component's data source (its DataSource / DataMember properties) and the printing
// system exports them as a spreadsheet (Excel XML), delimited text or an RTF table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        internal string[] Headers = new string[0];
        internal List<object[]> Rows = new List<object[]>();

        /// <summary>
        /// Writes an XML Spreadsheet 2003 document, not the binary Excel 97-2003 workbook that
        /// DevExpress writes. Excel may therefore warn that the content does not match the .xls
        /// extension.
        /// </summary>
        public void ExportToXls(string filePath)
        {
            const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
            using (var w = XmlWriter.Create(filePath, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ns);
                w.WriteAttributeString("xmlns", "ss", null, ns);
                w.WriteStartElement("Worksheet", ns);
                w.WriteAttributeString("Name", ns, "Sheet1");
                w.WriteStartElement("Table", ns);
                foreach (var row in new[] { Headers }.Concat(Rows))
                {
                    w.WriteStartElement("Row", ns);
                    foreach (var v in row)
                    {
                        bool number = v is IConvertible c && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is char);
                        w.WriteStartElement("Cell", ns);
                        w.WriteStartElement("Data", ns);
                        w.WriteAttributeString("Type", ns, number ? "Number" : "String");
                        w.WriteString(number ? Convert.ToString(v, CultureInfo.InvariantCulture) : Convert.ToString(v));
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndDocument();
            }
        }

        public void ExportToText(string filePath, TextExportOptions options)
        {
            string sep = options.Separator ?? "\t";
            string Cell(object v)
            {
                string s = Convert.ToString(v) ?? "";
                return options.QuoteStringsWithSeparators && s.Contains(sep) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            }
            var lines = new[] { Headers }.Concat(Rows).Select(r => string.Join(sep, r.Select(Cell)));
            File.WriteAllLines(filePath, lines, options.Encoding ?? Encoding.UTF8);
        }

        /// <summary>
        /// options is not read, so both RtfExportMode values give the same single table. DevExpress
        /// splits the output by page for SingleFilePageByPage.
        /// </summary>
        public void ExportToRtf(string filePath, RtfExportOptions options)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18" + "\n");
            foreach (var row in new[] { Headers }.Concat(Rows))
            {
                sb.Append(@"\trowd\trgaph70");
                for (int i = 1; i <= row.Length; i++)
                    sb.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(i * 9000 / Math.Max(1, row.Length));
                foreach (var v in row) sb.Append(@"\pard\intbl ").Append(RtfEscape(Convert.ToString(v))).Append(@"\cell");
                sb.Append("\\row\n");
            }
            File.WriteAllText(filePath, sb.Append('}').ToString(), Encoding.ASCII);
        }

        internal static string RtfEscape(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append(@"\line ");
                else if (ch > 127) sb.Append(@"\u").Append((int)(short)ch).Append('?');
                else if (ch != '\r') sb.Append(ch);
            }
            return sb.ToString();
        }
    }

    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystem PrintingSystem { get; set; }
        public IComponent Component { get; set; }

        /// <summary>Takes the rows of the component's data source into the printing system.</summary>
        public void CreateDocument()
        {
            var ps = PrintingSystem;
            ps.Rows.Clear();
            ps.Headers = new string[0];
            if (Component == null) return;
            var props = TypeDescriptor.GetProperties(Component);
            object dataSource = props["DataSource"]?.GetValue(Component);
            string dataMember = props["DataMember"]?.GetValue(Component) as string ?? "";
            if (dataSource == null) return;
            object list = ListBindingHelper.GetList(dataSource, dataMember);
            var properties = list is ITypedList typed ? typed.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
            var columns = properties.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).ToArray();
            ps.Headers = columns.Select(p => p.DisplayName).ToArray();
            if (list is IEnumerable items)
                foreach (object item in items)
                    ps.Rows.Add(columns.Select(p => p.GetValue(item)).ToArray());
        }
    }
}
