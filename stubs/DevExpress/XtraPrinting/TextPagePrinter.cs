// Part of the printing stand-in (DevExpress.XtraPrinting): prints plain text in pages through
// System.Drawing.Printing after the printer dialog; used by the rich text editor's ShowPrintDialog.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal static class TextPagePrinter
    {
        public static void Print(string text, Font font, string documentName, Margins margins)
        {
            using (var doc = new PrintDocument { DocumentName = documentName ?? "" })
            using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.DefaultPageSettings.Margins = margins;
                if (dialog.ShowDialog() != DialogResult.OK) return;
                string rest = text ?? "";
                doc.BeginPrint += (s, e) => rest = text ?? "";
                doc.PrintPage += (s, e) =>
                {
                    e.Graphics.MeasureString(rest, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out int chars, out _);
                    if (chars == 0 && rest.Length > 0) chars = 1;
                    e.Graphics.DrawString(rest.Substring(0, chars), font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    rest = rest.Substring(chars);
                    e.HasMorePages = rest.Length > 0;
                };
                doc.Print();
            }
        }
    }
}
