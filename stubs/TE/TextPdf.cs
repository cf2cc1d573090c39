// Part of the stand-in for the TE Edit Control's Tern control: writes the document's text as a
// plain PDF (Helvetica, LinesPerPage lines per A4 page) and prints it, or shows its print preview,
// through System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SubSystems.TE
{
    internal static class TextPdf
    {
        public static byte[] Write(string text, int linesPerPage)
        {
            var lines = (text ?? "").Replace("\r", "").Split('\n');
            var pages = new List<string>();
            for (int i = 0; i < lines.Length; i += linesPerPage)
            {
                var sb = new StringBuilder("BT /F1 11 Tf 14 TL 56 790 Td\n");
                for (int j = i; j < Math.Min(lines.Length, i + linesPerPage); j++)
                    sb.Append('(').Append(Escape(lines[j])).Append(") Tj T*\n");
                pages.Add(sb.Append("ET\n").ToString());
            }
            var enc = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            var offsets = new List<long>();
            void Put(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
            void Obj(string body) { offsets.Add(ms.Position); Put(offsets.Count + " 0 obj\n" + body + "\nendobj\n"); }
            Put("%PDF-1.4\n");
            int n = pages.Count, first = 4;
            var kids = new StringBuilder();
            for (int p = 0; p < n; p++) kids.Append(first + 2 * p).Append(" 0 R ");
            Obj("<< /Type /Catalog /Pages 2 0 R >>");
            Obj("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>");
            Obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (var content in pages)
            {
                Obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (offsets.Count + 2) + " 0 R >>");
                Obj("<< /Length " + enc.GetByteCount(content) + " >>\nstream\n" + content + "endstream");
            }
            long xref = ms.Position;
            var x = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) x.Append(o.ToString("D10")).Append(" 00000 n \n");
            Put(x + "trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ");

        /// <summary>Prints the text on the printer picked; a preview shows the pages in a window instead.</summary>
        public static void Print(string text, Font font, int linesPerPage, bool preview = false)
        {
            var lines = (text ?? "").Replace("\r", "").Split('\n');
            using (var doc = new PrintDocument())
            using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                if (!preview && dialog.ShowDialog() != DialogResult.OK) return;
                int next = 0;
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) =>
                {
                    int end = Math.Min(lines.Length, next + linesPerPage);
                    e.Graphics.DrawString(string.Join("\n", lines, next, end - next), font, Brushes.Black, e.MarginBounds);
                    next = end;
                    e.HasMorePages = next < lines.Length;
                };
                if (preview) using (var window = new PrintPreviewDialog { Document = doc }) window.ShowDialog();
                else doc.Print();
            }
        }
    }
}
