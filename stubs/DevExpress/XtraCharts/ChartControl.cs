// Stand-in for DevExpress.XtraCharts.ChartControl: a control that draws no chart; it can be cloned
// (same size) and exported as an image of what it shows.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ICloneable
    {
        public object Clone() => new ChartControl { Size = Size, BackColor = BackColor };

        public void ExportToImage(string fileName, ImageFormat format)
        {
            using (var fs = File.Create(fileName)) ExportToImage(fs, format);
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(BackColor);
                DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                bmp.Save(stream, format);
            }
        }
    }
}
