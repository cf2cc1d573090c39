// Stand-in for the VectorDraw PDF export (RenderFormats.PdfRender, PrinterRender.ExportMultiPagePDF):
// each print setting becomes one page of the paper's size, drawn as a picture through PDFsharp.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using VectorDraw.Professional.Printing;
using VectorDraw.Professional.vdObjects;

namespace RenderFormats
{
    public class PdfRender
    {
    }

    public static class PrinterRender
    {
        const int Dpi = 150;

        public static bool ExportMultiPagePDF(PdfRender render, vdDocument document, vdPrint[] prints, string fileName)
        {
            if (prints == null || prints.Length == 0) return false;
            using (var pdf = new PdfDocument())
            {
                foreach (var print in prints)
                {
                    // Paper size in hundredths of an inch, turned for landscape.
                    int w = print.paperSize.Width, h = print.paperSize.Height;
                    if (print.LandScape != w > h) { int t = w; w = h; h = t; }
                    var page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(w * 0.72); page.Height = XUnit.FromPoint(h * 0.72);
                    using (var bmp = new Bitmap(w * Dpi / 100, h * Dpi / 100))
                    using (var png = new MemoryStream())
                    {
                        using (var g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            var m = print.margins;
                            print.Paint(g, new Rectangle(m.Left * Dpi / 100, m.Top * Dpi / 100, (w - m.Left - m.Right) * Dpi / 100, (h - m.Top - m.Bottom) * Dpi / 100));
                        }
                        bmp.Save(png, ImageFormat.Png);
                        png.Position = 0;
                        using (var img = XImage.FromStream(png))
                        using (var xg = XGraphics.FromPdfPage(page))
                            xg.DrawImage(img, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                pdf.Save(fileName);
            }
            return true;
        }
    }
}
