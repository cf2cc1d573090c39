// Stand-in for the VectorDraw PDF export of a drawing (vdDocument.SaveAs with the "PDF" type):
// one page of the drawing's proportions, the drawing painted on it as a picture through PDFsharp.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Serialize
{
    internal static class PdfWriter
    {
        public static bool Write(vdDocument doc, string file)
        {
            var box = doc.ActiveLayOut.Entities.GetBoundingBox(true, true);
            int w = 2000, h = box.IsEmpty || box.Width <= 0 ? 2000 : System.Math.Max(1, System.Math.Min(4000, (int)(2000 * box.Height / box.Width)));
            using (var pdf = new PdfDocument())
            using (var bmp = ImageWriter.Render(doc, w, h, Color.White))
            using (var png = new MemoryStream())
            {
                var page = pdf.AddPage();
                page.Width = XUnit.FromPoint(842); page.Height = XUnit.FromPoint(842.0 * h / w);
                bmp.Save(png, ImageFormat.Png);
                png.Position = 0;
                using (var img = XImage.FromStream(png))
                using (var xg = XGraphics.FromPdfPage(page))
                    xg.DrawImage(img, 0, 0, page.Width.Point, page.Height.Point);
                pdf.Save(file);
            }
            return true;
        }
    }
}
