// Stand-in for VectorDraw figures (VectorDraw.Professional.vdFigures): lines, polylines, circles,
// arcs, ellipses, rects, texts, inserts with attributes, dimensions, leaders, images, points and
// infinity lines, with their properties, outlines, bounding boxes and transforms.
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdFigures
{
    public abstract class vdCurve : vdFigure
    {
        public gPoint getStartPoint() { var c = Curves(); return c.Count > 0 && c[0].Count > 0 ? c[0][0].Clone() : null; }
        public gPoint getEndPoint() { var c = Curves(); return c.Count > 0 && c[c.Count - 1].Count > 0 ? c[c.Count - 1][c[c.Count - 1].Count - 1].Clone() : null; }
        public double Length() { double l = 0; foreach (var c in Curves()) l += c.Length(); return l; }

        internal static gPoints ArcPoints(gPoint c, double rx, double ry, double rot, double a0, double a1, int n = 64)
        {
            var r = new gPoints();
            if (a1 < a0) a1 += 2 * Math.PI;
            int steps = Math.Max(4, (int)(n * (a1 - a0) / (2 * Math.PI)));
            double cr = Math.Cos(rot), sr = Math.Sin(rot);
            for (int i = 0; i <= steps; i++)
            {
                double a = a0 + (a1 - a0) * i / steps, px = rx * Math.Cos(a), py = ry * Math.Sin(a);
                r.Add(new gPoint(c.x + px * cr - py * sr, c.y + px * sr + py * cr, c.z));
            }
            return r;
        }
    }

    public class vdLine : vdCurve
    {
        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();
        public vdLine() { }
        public vdLine(gPoint a, gPoint b) { StartPoint = a; EndPoint = b; }
        internal override List<gPoints> Curves() => new List<gPoints> { new gPoints { StartPoint, EndPoint } };
        public override void Transformby(Matrix m) { StartPoint = m.Transform(StartPoint); EndPoint = m.Transform(EndPoint); }
    }

    public class vdInfinityLine : vdLine
    {
        public vdInfinityLine() { }
        public vdInfinityLine(gPoint a, gPoint b) : base(a, b) { }
    }

    public class vdPolyline : vdCurve
    {
        public Vertexes VertexList { get; set; } = new Vertexes();
        public VdConstPlineFlag Flag { get; set; }
        public VdConstSplineFlag SPlineFlag { get; set; }
        public vdPolyline() { }
        public vdPolyline(vdDocument doc, Vertexes v) { SetUnRegisterDocument(doc); setDocumentDefaults(); VertexList = v; }
        internal override bool IsClosed => Flag == VdConstPlineFlag.PlFlagCLOSE;
        internal override List<gPoints> Curves()
        {
            var p = VertexList.ToPoints();
            if (IsClosed && p.Count > 2) p.makeClosed();
            return new List<gPoints> { p };
        }
        public override void Transformby(Matrix m) { foreach (var v in VertexList) m.TransformPt(v); }
    }

    public class vdCircle : vdCurve
    {
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
        public vdCircle() { }
        public vdCircle(gPoint c, double r) { Center = c; Radius = r; }
        internal override bool IsClosed => true;
        internal override List<gPoints> Curves() => new List<gPoints> { ArcPoints(Center, Radius, Radius, 0, 0, 2 * Math.PI) };
        public override Box BoundingBox => new Box(new gPoint(Center.x - Radius, Center.y - Radius, Center.z), new gPoint(Center.x + Radius, Center.y + Radius, Center.z));
        public override void Transformby(Matrix m) { Center = m.Transform(Center); Radius *= m.ScaleX; }
    }

    public class vdArc : vdCurve
    {
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
        /// <summary>Angles in radians, counter-clockwise from the x axis.</summary>
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        internal override List<gPoints> Curves() => new List<gPoints> { ArcPoints(Center, Radius, Radius, 0, StartAngle, EndAngle) };
        public override void Transformby(Matrix m)
        {
            double rot = m.RotationZ; Center = m.Transform(Center); Radius *= m.ScaleX;
            if (m.IsMirrored) { double s = StartAngle; StartAngle = 2 * rot - EndAngle; EndAngle = 2 * rot - s; }
            else { StartAngle += rot; EndAngle += rot; }
        }
    }

    public class vdEllipse : vdCurve
    {
        public gPoint Center { get; set; } = new gPoint();
        public double MajorLength { get; set; }
        public double MinorLength { get; set; }
        public double MajorAngle { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        internal override bool IsClosed => Math.Abs(EndAngle - StartAngle) < 1e-12;
        internal override List<gPoints> Curves() =>
            new List<gPoints> { ArcPoints(Center, MajorLength, MinorLength, MajorAngle, StartAngle, IsClosed ? StartAngle + 2 * Math.PI : EndAngle) };
        public override void Transformby(Matrix m) { MajorAngle += m.RotationZ; Center = m.Transform(Center); MajorLength *= m.ScaleX; MinorLength *= m.ScaleY; }
    }

    public class vdRect : vdCurve
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }
        public double Rotation { get; set; }
        internal override bool IsClosed => true;
        internal override List<gPoints> Curves()
        {
            var m = new Matrix(); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint);
            var p = m.Transform(new gPoints { new gPoint(0, 0), new gPoint(Width, 0), new gPoint(Width, Height), new gPoint(0, Height), new gPoint(0, 0) });
            return new List<gPoints> { p };
        }
        public override void Transformby(Matrix m) { InsertionPoint = m.Transform(InsertionPoint); Rotation += m.RotationZ; Width *= m.ScaleX; Height *= m.ScaleY; if (m.IsMirrored) Height = -Height; }
    }

    public class vdPoint : vdFigure
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        internal override List<gPoints> Curves() => new List<gPoints> { new gPoints { InsertionPoint, InsertionPoint } };
        public override void Transformby(Matrix m) { InsertionPoint = m.Transform(InsertionPoint); }
    }

    public class vdText : vdFigure
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public string TextString { get; set; } = "";
        public double Height { get; set; } = 1;
        public double Rotation { get; set; }
        public double WidthFactor { get; set; } = 1;
        public VdConstHorJust HorJustify { get; set; }
        public VdConstVerJust VerJustify { get; set; }
        public vdTextstyle Style { get; set; }

        public override bool setDocumentDefaults() { base.setDocumentDefaults(); Style = Document?.ActiveTextStyle; return true; }

        /// <summary>Width estimate of the longest line (0.6 of the height per character).</summary>
        internal virtual double TextWidth
        {
            get { double w = 0; foreach (var l in Lines) w = Math.Max(w, l.Length * Height * 0.6 * WidthFactor); return w; }
        }
        internal string[] Lines => (TextString ?? "").Replace("\\P", "\n").Split('\n');
        internal virtual double TextBlockHeight => Height * (1 + 1.5 * (Lines.Length - 1));

        /// <summary>Lower-left corner of the text box in unrotated text space, relative to the insertion point.</summary>
        internal gPoint Offset()
        {
            double w = TextWidth, h = TextBlockHeight;
            double dx = HorJustify == VdConstHorJust.VdTextHorCenter || HorJustify == VdConstHorJust.VdTextHorMid ? -w / 2 : HorJustify == VdConstHorJust.VdTextHorRight ? -w : 0;
            double dy = VerJustify == VdConstVerJust.VdTextVerTop ? -h : VerJustify == VdConstVerJust.VdTextVerCen || HorJustify == VdConstHorJust.VdTextHorMid ? -h / 2 : 0;
            return new gPoint(dx, dy);
        }

        internal Matrix TextMatrix()
        {
            var m = new Matrix(); var o = Offset(); m.TranslateMatrix(o.x, o.y, 0); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint); return m;
        }

        internal override List<gPoints> Curves()
        {
            double w = TextWidth, h = TextBlockHeight;
            return new List<gPoints> { TextMatrix().Transform(new gPoints { new gPoint(0, 0), new gPoint(w, 0), new gPoint(w, h), new gPoint(0, h), new gPoint(0, 0) }) };
        }

        internal override void Draw(Painter g, Matrix m, vdInsert owner)
        {
            var full = new Matrix(TextMatrix()); full.Multiply(m);
            g.Text(Lines, full, Height, Style?.FontFile, EffectiveColor(owner));
        }

        public override void Transformby(Matrix m) { InsertionPoint = m.Transform(InsertionPoint); Rotation += m.RotationZ; Height *= m.ScaleY; }
    }

    public class vdMText : vdText
    {
        public double BoxWidth { get; set; }
        internal override double TextWidth => BoxWidth > 0 ? BoxWidth : base.TextWidth;
    }

    public class vdAttrib : vdText
    {
        public string TagString { get; set; }
        public string PromptString { get; set; }
        public bool Invisible { get; set; }
        public string ValueString { get => TextString; set => TextString = value; }
        internal override void Draw(Painter g, Matrix m, vdInsert owner) { if (!Invisible) base.Draw(g, m, owner); }
    }

    public class vdAttribs : List<vdAttrib>
    {
        public vdAttrib FindName(string tag) => Find(a => string.Equals(a.TagString, tag, StringComparison.OrdinalIgnoreCase));
    }

    public class vdInsert : vdFigure
    {
        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Xscale { get; set; } = 1;
        public double Yscale { get; set; } = 1;
        public double Zscale { get; set; } = 1;
        public double Rotation { get; set; }
        public vdAttribs Attributes { get; } = new vdAttribs();

        /// <summary>Copies the block's attribute definitions (vdAttrib entities in the block) as the insert's attributes;
        /// attributes stay in block coordinates and follow the insert's matrix.</summary>
        public void CreateDefaultAttributes()
        {
            Attributes.Clear();
            if (Block == null) return;
            foreach (vdFigure f in Block.Entities)
                if (f is vdAttrib a)
                {
                    Attributes.Add((vdAttrib)a.Clone(Document));
                }
        }

        public Matrix InsertMatrix()
        {
            var m = new Matrix();
            if (Block != null) m.TranslateMatrix(-Block.Origin.x, -Block.Origin.y, -Block.Origin.z);
            m.ScaleMatrix(Xscale, Yscale, Zscale); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint);
            return m;
        }

        internal override List<gPoints> Curves()
        {
            var r = new List<gPoints>(); var m = InsertMatrix();
            if (Block != null) foreach (vdFigure f in Block.Entities) if (!(f is vdAttrib) && !f.Deleted) foreach (var c in f.Curves()) r.Add(m.Transform(c));
            foreach (var a in Attributes) if (!a.Invisible) foreach (var c in a.Curves()) r.Add(m.Transform(c));
            return r;
        }

        internal override void Draw(Painter g, Matrix m, vdInsert owner)
        {
            var full = InsertMatrix(); full.Multiply(m);
            if (Block != null) foreach (vdFigure f in Block.Entities) if (!(f is vdAttrib) && !f.Deleted) f.Draw(g, full, this);
            foreach (var a in Attributes) a.Draw(g, full, this);
        }

        public override void Transformby(Matrix m)
        {
            InsertionPoint = m.Transform(InsertionPoint); Rotation += m.RotationZ; Xscale *= m.ScaleX; Yscale *= m.ScaleY;
        }
    }

    public class vdDimension : vdFigure
    {
        public VdConstDimType dimType { get; set; }
        public gPoint DefPoint1 { get; set; } = new gPoint();
        public gPoint DefPoint2 { get; set; } = new gPoint();
        public gPoint DefPoint3 { get; set; }
        public gPoint LinePosition { get; set; } = new gPoint();
        public double TextHeight { get; set; } = 0.18;
        public short DecimalPrecision { get; set; } = 2;
        public string dimText { get; set; }
        public double ScaleFactor { get; set; } = 1;
        public VdConstDimTextVerJust TextVerJust { get; set; }
        public double Rotation { get; set; }

        public double Measurement => DefPoint1.Distance2D(DefPoint2) * ScaleFactor;

        /// <summary>Dimension line parallel to DefPoint1-DefPoint2 through LinePosition, with its extension lines.</summary>
        void Geometry(out gPoint a, out gPoint b)
        {
            double ang = DefPoint1.GetAngle(DefPoint2), nx = -Math.Sin(ang), ny = Math.Cos(ang);
            double off = (LinePosition.x - DefPoint1.x) * nx + (LinePosition.y - DefPoint1.y) * ny;
            a = new gPoint(DefPoint1.x + nx * off, DefPoint1.y + ny * off); b = new gPoint(DefPoint2.x + nx * off, DefPoint2.y + ny * off);
        }

        internal vdText Label()
        {
            Geometry(out var a, out var b);
            string s = dimText ?? Measurement.ToString("F" + DecimalPrecision, System.Globalization.CultureInfo.InvariantCulture);
            return new vdText { TextString = s, Height = TextHeight, Rotation = a.GetAngle(b), HorJustify = VdConstHorJust.VdTextHorCenter, InsertionPoint = (a + b) / 2, PenColor = PenColor, Layer = Layer };
        }

        internal override List<gPoints> Curves()
        {
            Geometry(out var a, out var b);
            return new List<gPoints> { new gPoints { DefPoint1, a }, new gPoints { DefPoint2, b }, new gPoints { a, b } };
        }

        internal override void Draw(Painter g, Matrix m, vdInsert owner) { base.Draw(g, m, owner); Label().Draw(g, m, owner); }

        public override void Transformby(Matrix m) { DefPoint1 = m.Transform(DefPoint1); DefPoint2 = m.Transform(DefPoint2); LinePosition = m.Transform(LinePosition); if (DefPoint3 != null) DefPoint3 = m.Transform(DefPoint3); }
    }

    public class vdLeader : vdFigure
    {
        public gPoints VertexList { get; set; } = new gPoints();
        public double ArrowSize { get; set; } = 1;
        internal override List<gPoints> Curves() => new List<gPoints> { VertexList };
        public override void Transformby(Matrix m) { foreach (var p in VertexList) m.TransformPt(p); }
    }

    public class vdImage : vdFigure
    {
        public vdImageDef ImageDefinition { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }
        public double Rotation { get; set; }
        public double ImageScale { get; set; } = 1;
        public VdConstImg Display { get; set; } = VdConstImg.VdDraw;

        internal override List<gPoints> Curves()
        {
            var m = new Matrix(); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint);
            return new List<gPoints> { m.Transform(new gPoints { new gPoint(0, 0), new gPoint(Width, 0), new gPoint(Width, Height), new gPoint(0, Height), new gPoint(0, 0) }) };
        }

        internal override void Draw(Painter g, Matrix m, vdInsert owner)
        {
            var img = ImageDefinition?.GetImage();
            var c = Curves()[0];
            if (img != null) g.Image(img, m.Transform(c));
            if (img == null || (Display & VdConstImg.VdImgFrame) != 0) g.Line(m.Transform(c), EffectiveColor(owner), 0, false);
        }

        public override void Transformby(Matrix m) { InsertionPoint = m.Transform(InsertionPoint); Rotation += m.RotationZ; Width *= m.ScaleX; Height *= m.ScaleY; }
    }
}
