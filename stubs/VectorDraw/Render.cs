// Stand-in for VectorDraw.Render: the render object the figures draw into, and the System.Drawing
// painter behind it that maps drawing coordinates to the view (zoom and pan).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Matrix = VectorDraw.Geometry.Matrix;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Render
{
    public class vdRender
    {
        public enum DrawStatus { Successed = 0, Failed = 1 }
        public enum RenderingQualityMode { Default = 0, HighSpeed = 1, HighQuality = 2 }

        internal Painter Painter;
        internal vdLayout Layout;
        readonly Stack<Matrix> matrices = new Stack<Matrix>();

        public GlobalRenderProperties GlobalProperties => Layout?.Document?.GlobalRenderProperties ?? own;
        readonly GlobalRenderProperties own = new GlobalRenderProperties();
        public vdGdiPenStyle LockPenStyle { get; set; }

        internal vdDocument Doc => Layout?.Document;
        internal Size ViewPixels { get { var c = Doc?.Control; return c != null && c.Width > 0 && c.Height > 0 ? c.Size : new Size(1000, 1000); } }

        /// <summary>Drawing units per screen pixel at the current zoom.</summary>
        public double PixelSize => Painter?.PixelSize ?? (Doc == null ? 1 : Doc.ViewSize / ViewPixels.Height);

        /// <summary>Drawing coordinates to view pixels (y down).</summary>
        public Matrix CurrentMatrix
        {
            get
            {
                var m = new Matrix(); if (Doc == null) return m;
                var s = ViewPixels; double k = 1 / PixelSize;
                m.TranslateMatrix(-Doc.ViewCenter.x, -Doc.ViewCenter.y, 0); m.ScaleMatrix(k, -k, 1); m.TranslateMatrix(s.Width / 2.0, s.Height / 2.0, 0);
                return m;
            }
        }

        public gPoint Pixel2View(Point p) => CurrentMatrix.GetInvertion().Transform(new gPoint(p.X, p.Y));
        public Box ClipBounds { get { var s = ViewPixels; var inv = CurrentMatrix.GetInvertion(); return new Box(inv.Transform(new gPoint(0, 0)), inv.Transform(new gPoint(s.Width, s.Height))); } }
        /// <summary>
        /// In this stub the pushed matrix is only stored on a stack that nothing reads, so later
        /// drawing is unaffected; in VectorDraw, PushToViewMatrix makes the drawing that follows
        /// use view coordinates until PopMatrix.
        /// </summary>
        public void PushToViewMatrix() => matrices.Push(CurrentMatrix);
        public void PopMatrix() { if (matrices.Count > 0) matrices.Pop(); }
    }

    public class GlobalRenderProperties
    {
        public int PickSize { get; set; } = 6;
        public int GripSize { get; set; } = 8;
        internal Color GripColor { get; set; } = Color.Blue;
    }

    public class vdGdiPenStyle
    {
        public vdGdiPenStyle() { }
        public vdGdiPenStyle(Color c, double width) { color = c; LineWidth = width; }
        internal Color color { get; set; } = Color.Black;
        internal double LineWidth { get; set; }
    }

    /// <summary>Draws world-space outlines on a Graphics through a view transform (y up).</summary>
    internal sealed class Painter
    {
        readonly Graphics g;
        readonly double scale, cx, cy;
        readonly float w, h;

        public Painter(Graphics g, float width, float height, gPoint viewCenter, double viewSize)
        {
            this.g = g; w = width; h = height; cx = viewCenter.x; cy = viewCenter.y;
            scale = viewSize > 0 ? height / viewSize : 1;
            g.SmoothingMode = SmoothingMode.AntiAlias;
        }

        public double PixelSize => 1 / scale;
        public PointF ToScreen(gPoint p) => new PointF((float)((p.x - cx) * scale + w / 2), (float)(h / 2 - (p.y - cy) * scale));
        public void Run(Action<Painter> a) => a(this);

        PointF[] Map(gPoints pts) { var r = new PointF[pts.Count]; for (int i = 0; i < r.Length; i++) r[i] = ToScreen(pts[i]); return r; }

        /// <summary>Width in drawing units; dash in drawing units (dash > 0, gap < 0); weight in 1/100 mm.</summary>
        public void Line(gPoints pts, Color c, double width, bool close, double[] dash = null, int weight = 0)
        {
            if (pts.Count < 2 || c.A == 0) return;
            float px = Math.Max(Math.Max(1f, (float)(width * scale)), weight > 0 ? weight / 100f * 96 / 25.4f : 0);
            using (var pen = new Pen(c, px))
            {
                if (dash != null && dash.Length > 1)
                {
                    var pattern = new float[dash.Length];
                    for (int i = 0; i < dash.Length; i++) pattern[i] = Math.Max(0.5f, (float)(Math.Abs(dash[i]) * scale / px));
                    pen.DashPattern = pattern;
                }
                var s = Map(pts);
                if (pts.Count == 2 && s[0] == s[1]) { g.FillRectangle(new SolidBrush(c), s[0].X - 1, s[0].Y - 1, 2, 2); return; }
                if (close) g.DrawPolygon(pen, s); else g.DrawLines(pen, s);
            }
        }

        public void Fill(gPoints pts, vdHatchProperties h)
        {
            if (pts.Count < 3) return;
            int alpha = 255 - h.Solid2dTransparency;
            var fc = Color.FromArgb(Math.Min(alpha, h.FillColor.SystemColor.A), h.FillColor.SystemColor);
            Brush b;
            if (h.FillMode == VdConstFill.VdFillModeSolid) b = new SolidBrush(fc);
            else
            {
                var style = h.FillMode == VdConstFill.VdFillModeHatchHorizontal ? HatchStyle.Horizontal : h.FillMode == VdConstFill.VdFillModeHatchVertical ? HatchStyle.Vertical
                    : h.FillMode == VdConstFill.VdFillModeHatchFDiagonal ? HatchStyle.ForwardDiagonal : h.FillMode == VdConstFill.VdFillModeHatchCross ? HatchStyle.Cross : HatchStyle.DiagonalCross;
                b = new HatchBrush(style, fc, h.FillBkColor.SystemColor);
            }
            using (b) g.FillPolygon(b, Map(pts));
        }

        public void Text(string[] lines, Matrix m, double height, string font, Color c, bool bold)
        {
            float px = (float)(height * scale);
            if (px < 1 || c.A == 0) return;
            var o = ToScreen(m.Transform(new gPoint(0, 0)));
            var x = ToScreen(m.Transform(new gPoint(1, 0)));
            float ang = (float)(Math.Atan2(x.Y - o.Y, x.X - o.X) * 180 / Math.PI);
            var state = g.Save();
            g.TranslateTransform(o.X, o.Y); g.RotateTransform(ang);
            using (var f = new Font(string.IsNullOrEmpty(font) ? "Arial" : System.IO.Path.GetFileNameWithoutExtension(font), px, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
            using (var br = new SolidBrush(c))
                for (int i = 0; i < lines.Length; i++)
                    g.DrawString(lines[i], f, br, 0, -px * 1.2f - (lines.Length - 1 - i) * px * 1.5f);
            g.Restore(state);
        }

        public void Image(Image img, gPoints corners)
        {
            var s = Map(corners);
            // A picture of less than a pixel's area on screen (a picture of scale 0) shows nothing; given one,
            // libgdiplus leaves the Graphics failing every later call (a GDI+ error out of the paint).
            if (Math.Abs((s[2].X - s[3].X) * (s[0].Y - s[3].Y) - (s[2].Y - s[3].Y) * (s[0].X - s[3].X)) < 1) return;
            // Upper-left, upper-right, lower-left in screen space.
            g.DrawImage(img, new[] { s[3], s[2], s[0] });
        }
    }
}
