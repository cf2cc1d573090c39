/*
 * Resizes bitmaps with bicubic interpolation and returns them in the source image's encoded
 * format. ScaleToSize turns a target size into per-axis factors for ScaleBitmap. ScaleBitmap draws
 * onto a 24-bit RGB canvas, which drops alpha, and passes the result to ReencodeBitmap.
 * ReencodeBitmap clones when the formats match; otherwise it saves to and reloads from a memory
 * stream.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Storage {
    public sealed class ImageScaler
    {
        public ImageScaler() {
        }

        public static Bitmap ScaleToSize(Bitmap source, int width, int height) {
            // Turning 200x100 into 50x50 gives factors 0.25 and 0.5.
            return ScaleBitmap(source, (float)width / (float)source.Size.Width, (float)height / (float)source.Size.Height);
        }

        public static Bitmap ScaleBitmap(Bitmap source, double scaleX, double scaleY) {
            // Sizes are truncated, so a width of 101 at 0.5 becomes 50.
            Bitmap target = new Bitmap((int)(source.Size.Width * scaleX), (int)(source.Size.Height * scaleY), PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(target);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.ScaleTransform((float)scaleX, (float)scaleY);
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(0, 0, (int)(source.Size.Width), (int)(source.Size.Height));
            graphics.DrawImage(source, bounds, bounds, GraphicsUnit.Pixel);
            graphics.Dispose();
            Bitmap result = ReencodeBitmap(target, source.RawFormat);
            target.Dispose();
            return result;
        }

        public static Bitmap ReencodeBitmap(Bitmap bitmap, ImageFormat format) {
            if (bitmap.RawFormat.Equals(format)) {
                return (Bitmap)bitmap.Clone();
            }
            System.IO.Stream stream = new System.IO.MemoryStream();
            bitmap.Save(stream, format);
            return new Bitmap(stream);
        }
    }
}
