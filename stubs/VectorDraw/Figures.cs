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

    /// <summary>A line through BasePoint along Direction, drawn far beyond the view; it adds nothing to extents.</summary>
    public class vdInfinityLine : vdCurve
    {
        internal gPoint BasePoint { get; set; } = new gPoint();
        internal Geometry.Vector Direction { get; set; } = new Geometry.Vector(1, 0, 0);
        public vdInfinityLine() { }
        public vdInfinityLine(gPoint basePoint, Geometry.Vector direction) { BasePoint = basePoint; Direction = direction; }
        internal override List<gPoints> Curves()
        {
            var d = new Geometry.Vector(Direction); d.Normalize();
            double l = (Document?.ViewSize ?? 1e4) * 100;
            return new List<gPoints> { new gPoints { new gPoint(BasePoint.x - d.x * l, BasePoint.y - d.y * l, BasePoint.z), new gPoint(BasePoint.x + d.x * l, BasePoint.y + d.y * l, BasePoint.z) } };
        }
        public override Box BoundingBox => new Box();
        public override void Transformby(Matrix m)
        {
            var tip = m.Transform(new gPoint(BasePoint.x + Direction.x, BasePoint.y + Direction.y, BasePoint.z + Direction.z));
            BasePoint = m.Transform(BasePoint); Direction = new Geometry.Vector(BasePoint, tip);
        }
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

        /// <summary>The polyline moved sideways by d (to the left of its direction for d > 0), corners mitred.</summary>
        public vdCurves getOffsetCurve(double d)
        {
            var p = VertexList.ToPoints(); var r = new vdCurves();
            if (p.Count < 2) return r;
            bool closed = IsClosed && p.Count > 2;
            int n = p.Count;
            gPoint Normal(int i, int j) { double dx = p[j].x - p[i].x, dy = p[j].y - p[i].y, l = Math.Sqrt(dx * dx + dy * dy); return l == 0 ? new gPoint() : new gPoint(-dy / l, dx / l); }
            var v = new Vertexes();
            for (int i = 0; i < n; i++)
            {
                bool hasPrev = i > 0 || closed, hasNext = i < n - 1 || closed;
                gPoint n1 = hasPrev ? Normal((i - 1 + n) % n, i) : null, n2 = hasNext ? Normal(i, (i + 1) % n) : null;
                gPoint nm = n1 == null ? n2 : n2 == null ? n1 : new gPoint(n1.x + n2.x, n1.y + n2.y);
                double dot = n1 == null || n2 == null ? 1 : (1 + n1.x * n2.x + n1.y * n2.y) / 2;
                double len = Math.Sqrt(nm.x * nm.x + nm.y * nm.y), k = len == 0 || dot < 1e-6 ? 0 : d / len / Math.Sqrt(dot);
                v.Add(new Vertex(p[i].x + nm.x * k, p[i].y + nm.y * k, p[i].z));
            }
            var o = new vdPolyline { VertexList = v, Flag = Flag, Layer = Layer, PenColor = PenColor?.Clone(), LineType = LineType, PenWidth = PenWidth };
            o.SetUnRegisterDocument(Document);
            r.Add(o);
            return r;
        }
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
        internal double StartAngle { get; set; }
        internal double EndAngle { get; set; }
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
        internal double StartAngle { get; set; }
        internal double EndAngle { get; set; }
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
            var p = m.Map(new gPoints { new gPoint(0, 0), new gPoint(Width, 0), new gPoint(Width, Height), new gPoint(0, Height), new gPoint(0, 0) });
            return new List<gPoints> { p };
        }
        public override void Transformby(Matrix m) { InsertionPoint = m.Transform(InsertionPoint); Rotation += m.RotationZ; Width *= m.ScaleX; Height *= m.ScaleY; if (m.IsMirrored) Height = -Height; }
        /// <summary>From the rect's own axes (origin at the insertion point, x along its rotation) to drawing coordinates.</summary>
        public Matrix ECSMatrix { get { var m = new Matrix(); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint); return m; } }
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
        internal double WidthFactor { get; set; } = 1;
        public VdConstHorJust HorJustify { get; set; }
        public VdConstVerJust VerJustify { get; set; }
        public vdTextstyle Style { get; set; }
        public bool Bold { get; set; }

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
            return new List<gPoints> { TextMatrix().Map(new gPoints { new gPoint(0, 0), new gPoint(w, 0), new gPoint(w, h), new gPoint(0, h), new gPoint(0, 0) }) };
        }

        internal override void Draw(Painter g, Matrix m, vdInsert owner)
        {
            var full = new Matrix(TextMatrix()); full.Multiply(m);
            if (visibility == VisibilityEnum.Visible) g.Text(Lines, full, Height, Style?.FontFile, EffectiveColor(owner), Bold);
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
        internal string TagString { get; set; }
        internal string PromptString { get; set; }
        public bool Invisible { get; set; }
        public string ValueString { get => TextString; set => TextString = value; }
        internal override void Draw(Painter g, Matrix m, vdInsert owner) { if (!Invisible) base.Draw(g, m, owner); }
    }

    public class vdAttribs : List<vdAttrib>
    {
        public vdAttrib FindTagName(string tag) => Find(a => string.Equals(a.TagString, tag, StringComparison.OrdinalIgnoreCase));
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

        internal Matrix InsertMatrix()
        {
            var m = new Matrix();
            if (Block != null) m.TranslateMatrix(-Block.Origin.x, -Block.Origin.y, -Block.Origin.z);
            m.ScaleMatrix(Xscale, Yscale, Zscale); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint);
            return m;
        }

        internal override List<gPoints> Curves()
        {
            var r = new List<gPoints>(); var m = InsertMatrix();
            if (Block != null) foreach (vdFigure f in Block.Entities) if (!(f is vdAttrib) && !f.Deleted) foreach (var c in f.Curves()) r.Add(m.Map(c));
            foreach (var a in Attributes) if (!a.Invisible) foreach (var c in a.Curves()) r.Add(m.Map(c));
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

        /// <summary>Copies of the block's figures and of the attributes, placed where the insert shows them.</summary>
        public vdEntities Explode()
        {
            var r = new vdEntities(); if (Block == null) return r;
            var m = InsertMatrix();
            foreach (vdFigure f in Block.Entities)
                if (!(f is vdAttrib) && !f.Deleted) { var c = Serialize.vdXml.CloneFigure(f, Document); c.Transformby(m); if (c.Layer == null) c.Layer = Layer; r.RawAdd(c); }
            foreach (var a in Attributes) { var t = new vdText { TextString = a.TextString, Height = a.Height, Rotation = a.Rotation, InsertionPoint = a.InsertionPoint, HorJustify = a.HorJustify, VerJustify = a.VerJustify, PenColor = a.PenColor?.Clone(), Layer = a.Layer ?? Layer }; t.SetUnRegisterDocument(Document); t.Transformby(m); r.RawAdd(t); }
            return r;
        }
    }

    public class vdDimension : vdFigure
    {
        public VdConstDimType dimType { get; set; }
        public gPoint DefPoint1 { get; set; } = new gPoint();
        public gPoint DefPoint2 { get; set; } = new gPoint();
        public gPoint LinePosition { get; set; } = new gPoint();
        public double TextHeight { get; set; } = 0.18;
        public short DecimalPrecision { get; set; } = 2;
        public string dimText { get; set; }
        public double ScaleFactor { get; set; } = 1;
        public VdConstDimTextVerJust TextVerJust { get; set; }
        public double Rotation { get; set; }
        public double ArrowSize { get; set; }
        public double TextDist { get; set; }

        internal double Measurement => DefPoint1.Distance2D(DefPoint2) * ScaleFactor;
        public double DimLength => Measurement;

        /// <summary>Dimension line parallel to DefPoint1-DefPoint2 through LinePosition, with its extension lines.</summary>
        void Geometry(out gPoint a, out gPoint b)
        {
            // Every dimension is measured and drawn as aligned between the two definition points,
            // whatever dimType and Rotation hold. VectorDraw instead draws rotated, angular,
            // radial and diameter dimensions according to dimType.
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

        public override void Transformby(Matrix m) { DefPoint1 = m.Transform(DefPoint1); DefPoint2 = m.Transform(DefPoint2); LinePosition = m.Transform(LinePosition); }
    }

    public class vdLeader : vdFigure
    {
        public Vertexes VertexList { get; set; } = new Vertexes();
        public double ArrowSize { get; set; } = 1;
        /// <summary>The text the leader points from (a separate figure in the layout).</summary>
        public vdMText LeaderMText { get; set; }
        internal override List<gPoints> Curves() => new List<gPoints> { VertexList.ToPoints() };
        public override void Transformby(Matrix m) { foreach (var p in VertexList) m.TransformPt(p); }
    }

    public class vdImage : vdFigure
    {
        public vdImageDef ImageDefinition { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        double? width, height;
        /// <summary>Unless set, ImageScale wide (at scale 1 a picture, whole or cut, is one unit wide whatever its
        /// pixels, as the background wizard's scale from a crop reckons) and high in the picture's proportion.</summary>
        public double Width { get => width ?? (ImageDefinition?.GetImage() != null ? ImageScale : 0); set => width = value; }
        public double Height { get => height ?? (ImageDefinition?.GetImage() is Image i ? ImageScale * i.Height / i.Width : 0); set => height = value; }
        public double Rotation { get; set; }
        public double ImageScale { get; set; } = 1;
        public VdConstImg Display { get; set; } = VdConstImg.VdDraw;

        internal override List<gPoints> Curves()
        {
            var m = new Matrix(); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint);
            return new List<gPoints> { m.Map(new gPoints { new gPoint(0, 0), new gPoint(Width, 0), new gPoint(Width, Height), new gPoint(0, Height), new gPoint(0, 0) }) };
        }

        internal override void Draw(Painter g, Matrix m, vdInsert owner)
        {
            var img = ImageDefinition?.GetImage();
            var c = Curves()[0];
            if (img != null) g.Image(img, m.Map(c));
            if (img == null || (Display & VdConstImg.VdImgFrame) != 0) g.Line(m.Map(c), EffectiveColor(owner), 0, false);
        }

        public override void Transformby(Matrix m) { InsertionPoint = m.Transform(InsertionPoint); Rotation += m.RotationZ; Width *= m.ScaleX; Height *= m.ScaleY; }
    }
}
