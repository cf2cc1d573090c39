// Stand-in for the export and print of DevExpress grids, tree lists and vertical grids: a table of texts
// (a header row, then one row per record) written as an Excel workbook (.xlsx), tab-separated text,
// an RTF table or a plain PDF, or printed one line per row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal sealed class TableExport
    {
        readonly List<string[]> rows;
        public TableExport(IEnumerable<string> header, IEnumerable<string[]> body)
        {
            rows = new List<string[]> { header.ToArray() };
            rows.AddRange(body);
        }

        /// <summary>An .xlsx workbook (Office Open XML, one sheet, numbers as numbers); the .xls export writes the same.</summary>
        public void ToXlsx(string path)
        {
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    string s = rows[r][c] ?? "", cell = Column(c) + (r + 1);
                    if (r > 0 && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out double d))
                        sheet.Append($"<c r=\"{cell}\"><v>{d.ToString("R", System.Globalization.CultureInfo.InvariantCulture)}</v></c>");
                    else sheet.Append($"<c r=\"{cell}\" t=\"inlineStr\"><is><t xml:space=\"preserve\">{System.Security.SecurityElement.Escape(s)}</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = $"<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"{rel}\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var fs = File.Create(path))
            using (var zip = new System.IO.Compression.ZipArchive(fs, System.IO.Compression.ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new UTF8Encoding(false)))
                        w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + p.Value);
        }
        static string Column(int c) => c < 26 ? ((char)('A' + c)).ToString() : Column(c / 26 - 1) + (char)('A' + c % 26);

        public void ToText(string path, string separator = "\t") =>
            File.WriteAllLines(path, rows.Select(r => string.Join(separator, r.Select(s => (s ?? "").Replace("\r", " ").Replace("\n", " ")))), Encoding.UTF8);

        public void ToRtf(string path)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18" + "\n");
            int n = rows.Max(r => r.Length);
            foreach (var (r, i) in rows.Select((r, i) => (r, i)))
            {
                sb.Append(@"\trowd\trgaph60");
                for (int c = 1; c <= n; c++) sb.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(c * 9000 / n);
                sb.Append(i == 0 ? @"\b " : " ");
                for (int c = 0; c < n; c++) sb.Append(@"\pard\intbl ").Append(Rtf(c < r.Length ? r[c] : "")).Append(@"\cell ");
                sb.Append(i == 0 ? @"\b0\row" : @"\row").Append('\n');
            }
            File.WriteAllText(path, sb.Append("}").ToString(), Encoding.ASCII);
        }
        static string Rtf(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append(@"\line ");
                else if (ch == '\r') { }
                else if (ch > 127) sb.Append(@"\u").Append((int)(short)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>A plain PDF: Helvetica lines, cells separated by " | ", 60 lines a page.</summary>
        public void ToPdf(string path)
        {
            // Each row becomes one PDF line joined with " | ", with no wrapping or cutting, and
            // characters outside code page 1252 are written as '?'. DevExpress instead draws the
            // grid as a table of cells.
            var lines = rows.Select(r => string.Join(" | ", r)).ToList();
            var pages = new List<string>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 60)
            {
                var sb = new StringBuilder("BT /F1 8 Tf 30 810 Td 11 TL\n");
                foreach (var l in lines.Skip(i).Take(60))
                    sb.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                pages.Add(sb.Append("ET").ToString());
            }
            var enc = Encoding.GetEncoding(1252);
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var p in pages)
            {
                objs.Add($"<< /Length {enc.GetByteCount(p)} >>\nstream\n{p}\nendstream");
                objs.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {objs.Count} 0 R >>");
                kids.Add($"{objs.Count} 0 R");
            }
            objs[1] = $"<< /Type /Pages /Kids [{string.Join(" ", kids)}] /Count {kids.Count} >>";
            using (var ms = new MemoryStream())
            {
                var offsets = new List<long>();
                void W(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
                W("%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++) { offsets.Add(ms.Position); W($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
                long xref = ms.Position;
                W($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
                foreach (var o in offsets) W($"{o:D10} 00000 n \n");
                W($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        PrintDocument Document()
        {
            int next = 0;
            var doc = new PrintDocument();
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                using (var f = new Font("Arial", 8))
                {
                    float y = e.MarginBounds.Top, h = f.GetHeight(e.Graphics);
                    while (next < rows.Count && y + h <= e.MarginBounds.Bottom)
                    {
                        // A row is one unwrapped string, so text wider than the margins runs past
                        // them. DevExpress instead prints the grid with its columns laid out as
                        // cells.
                        e.Graphics.DrawString(string.Join("   ", rows[next]), f, Brushes.Black, e.MarginBounds.Left, y);
                        y += h; next++;
                    }
                }
                e.HasMorePages = next < rows.Count;
            };
            return doc;
        }
        public void Print() { using (var d = Document()) d.Print(); }
        public void ShowPreview()
        {
            using (var d = Document())
            using (var dlg = new PrintPreviewDialog { Document = d })
                dlg.ShowDialog();
        }
    }
}
