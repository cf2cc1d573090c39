// Stand-in for VectorDraw primaries (VectorDraw.Professional.vdPrimaries / vdObjects): the base
// object and figure classes, colours, hatch properties, extended properties, layers, line types,
// text styles, blocks, image definitions, layouts and polyline vertexes.
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;

namespace VectorDraw.Professional.vdPrimaries
{
    public class vdBaseObject
    {
        public vdDocument Document { get; private set; }
        public bool SetUnRegisterDocument(vdDocument doc) { Document = doc; return true; }
    }

    public abstract class vdFigure : vdPrimary
    {
        vdColor penColor = new vdColor { ByLayer = true };

        public vdLayer Layer { get; set; }
        public vdColor PenColor { get => penColor; set => penColor = value ?? new vdColor { ByLayer = true }; } // null: the default colour (by layer)
        public double PenWidth { get; set; }
        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.vdLnWtByLwDefault;
        public virtual vdHatchProperties HatchProperties { get; set; }
        public enum VisibilityEnum { Visible = 0, Invisible = 1, VisibleOn = Visible }
        public VisibilityEnum visibility { get; set; }
        public string ToolTip { get; set; }
        public string Label { get; set; } = "";
        public bool ShowGrips { get; set; }
        public bool HighLight { get; set; }

        /// <summary>The defining points of the outline (its vertices).</summary>
        public virtual gPoints GetGripPoints() { var r = new gPoints(); foreach (var c in Curves()) foreach (var p in c) if (!r.Contains(p)) r.Add(p.Clone()); return r; }

        /// <summary>END: the nearest outline vertex; other modes: the nearest point on the outline.</summary>
        public gPoint getOsnapNearest(gPoint p, OsnapMode mode)
        {
            gPoint best = null; double bd = double.MaxValue;
            foreach (var c in Curves())
                for (int i = 0; i < c.Count; i++)
                {
                    gPoint q = c[i];
                    if (mode != OsnapMode.END && i + 1 < c.Count)
                    {
                        gPoint a = c[i], b = c[i + 1]; double dx = b.x - a.x, dy = b.y - a.y, l = dx * dx + dy * dy;
                        double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.x - a.x) * dx + (p.y - a.y) * dy) / l));
                        q = new gPoint(a.x + t * dx, a.y + t * dy, a.z);
                    }
                    double d = q.Distance2D(p); if (d < bd) { bd = d; best = q.Clone(); }
                }
            return best;
        }

        public override bool setDocumentDefaults()
        {
            if (Document != null) { Layer = Document.ActiveLayer; LineType = null; }
            return true;
        }

        /// <summary>Outline curves in the figure's own coordinates (each list a polyline).</summary>
        internal abstract List<gPoints> Curves();
        internal virtual bool IsClosed => false;
        /// <summary>
        /// The body is empty in this stub, so the figure keeps its geometry; in VectorDraw,
        /// Transformby applies the matrix to the figure's points.
        /// </summary>
        public virtual void Transformby(Matrix mat) { }

        public virtual Box BoundingBox
        {
            get { var b = new Box(); foreach (var c in Curves()) foreach (var p in c) b.AddPoint(p); return b; }
        }

        internal Color EffectiveColor(vdInsert owner)
        {
            var c = PenColor;
            if (c == null) return Color.Black;
            if (c.ByLayer && Layer?.PenColor != null && !ReferenceEquals(Layer.PenColor, c)) return Layer.PenColor.SystemColor;
            if (c.ByBlock && owner != null) return owner.EffectiveColor(null);
            return c.SystemColor;
        }

        internal virtual void Draw(Painter g, Matrix m, vdInsert owner)
        {
            var color = EffectiveColor(owner);
            var h = HatchProperties;
            if (visibility == VisibilityEnum.Invisible) return;
            foreach (var c in Curves())
            {
                var pts = m.Map(c);
                if (h != null && h.FillMode != VdConstFill.VdFillModeNone && IsClosed) g.Fill(pts, h);
                if (h == null || h.DrawBoundary || h.FillMode == VdConstFill.VdFillModeNone)
                    g.Line(pts, color, PenWidth, false, (LineType ?? Layer?.LineType)?.Segments, (int)LineWeight);
            }
        }

        public vdRender.DrawStatus Draw(vdRender render)
        {
            render?.Painter?.Run(p => Draw(p, new Matrix(), null));
            return vdRender.DrawStatus.Successed;
        }

        public gPoints GetSamplePoints(int a, int b)
        {
            var r = new gPoints(); foreach (var c in Curves()) r.AddRange(c); return r;
        }

    }

    public class vdLayer : vdPrimary
    {
        public string Name { get; set; }
        public bool Frozen { get; set; }
        public bool Lock { get; set; }
        public vdColor PenColor { get; set; } = new vdColor(Color.Black);
        public vdLineType LineType { get; set; }
    }

    public class vdDimstyle : vdPrimary
    {
        public string Name { get; set; }
        public short DecimalPrecision { get; set; } = 2;
        public double LinearScaleFactor { get; set; } = 1;
        public double TextHeight { get; set; } = 0.18;
        public VdConstDimTextVerJust TextVerJust { get; set; }
    }

    public class vdLineType : vdPrimary
    {
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>Dash pattern in drawing units (positive = dash, negative = gap); empty for continuous.</summary>
        internal double[] Segments { get; set; } = new double[0];
    }

    public class vdTextstyle : vdPrimary
    {
        public string Name { get; set; }
        public string FontFile { get; set; } = "Arial";
        public double Height { get; set; }
    }

    public class vdBlock : vdPrimary
    {
        public string Name { get; set; }
        public gPoint Origin { get; set; } = new gPoint();
        public vdEntities Entities { get; } = new vdEntities();
        public string Description { get; set; }

        public override void Update() { foreach (vdFigure f in Entities) f.Update(); }
        public Box BoundingBox() => Entities.GetBoundingBox(true, true);
    }

    public class vdImageDef : vdPrimary
    {
        internal byte[] bytes;
        internal Image image;

        public string Name { get; set; }
        public string FileName { get; set; }
        internal byte[] ImageBytes => bytes;

        public void InternalSetBytes(ByteArray data) { bytes = data?.Bytes; image = null; }
        public ImageHolder Image => holder ?? (holder = new ImageHolder(this));
        ImageHolder holder;
        public void Dispose() { image?.Dispose(); image = null; }

        /// <summary>The decoded picture of an image definition; setting it replaces the picture.</summary>
        public class ImageHolder
        {
            readonly vdImageDef def;
            internal ImageHolder(vdImageDef def) { this.def = def; }
            public Image Image
            {
                get => def.GetImage();
                set
                {
                    def.image = value; def.bytes = null;
                    if (value != null) using (var ms = new System.IO.MemoryStream()) { value.Save(ms, System.Drawing.Imaging.ImageFormat.Png); def.bytes = ms.ToArray(); }
                }
            }
        }

        internal Image GetImage()
        {
            if (image != null) return image;
            try
            {
                if (bytes != null) image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(bytes));
                else if (!string.IsNullOrEmpty(FileName) && System.IO.File.Exists(FileName)) image = System.Drawing.Image.FromFile(FileName);
            }
            catch (Exception) { image = null; }
            return image;
        }
    }

    /// <summary>A layout (the model space or a paper sheet): its entities, background and render.</summary>
    public partial class vdLayout : vdPrimary
    {
        public string Name { get; set; }
        public vdEntities Entities { get; } = new vdEntities();
        public Color BkColorEx { get; set; } = Color.White;
        public vdRender Render => render ?? (render = new vdRender { Layout = this });
        vdRender render;
        public vdRender ActiveRender => Render;
        public Box Limits { get; } = new Box();
        public Printing.vdPrint Printer => printer ?? (printer = new Printing.vdPrint(this));
        Printing.vdPrint printer;
        /// <summary>Screen pixels (y down) to drawing units, and back; the user system is the world one.</summary>
        public Matrix World2ViewMatrix => Render.CurrentMatrix;
        public Matrix View2WorldMatrix => World2ViewMatrix.GetInvertion();
        public Matrix World2UserMatrix => new Matrix();
        public void ZoomAll() => Document?.CommandAction.Zoom("A", null, null);
        public void ZoomExtents() => Document?.CommandAction.Zoom("E", null, null);
        public void ZoomScale(double f) => Document?.CommandAction.Zoom("S", f, null);
    }

    public class ByteArray
    {
        internal byte[] Bytes { get; }
        public ByteArray(byte[] bytes) { Bytes = bytes; }
    }

    public class Vertex : gPoint
    {
        public gPoint VertexPoint { get => this; set => CopyFrom(value); }
        internal double Bulge { get; set; }
        public Vertex() { }
        public Vertex(double x, double y, double z) : base(x, y, z) { }
        public Vertex(gPoint p) : base(p) { }
    }

    public class Vertexes : List<Vertex>
    {
        public Vertexes() { }
        public Vertexes(IEnumerable<Vertex> v) : base(v) { }
        internal gPoints ToPoints() { var r = new gPoints(); foreach (var v in this) r.Add(v); return r; }
        public void Add(gPoint p) => base.Add(new Vertex(p));
        public int FindVertexPoint(gPoint p) => FindIndex(v => v == p);
        public void InsertAt(int i, Vertex v) => Insert(Math.Max(0, Math.Min(i, Count)), v);
        public double Length() => ToPoints().Length();
    }
}

namespace VectorDraw.Professional.vdObjects
{
    using VectorDraw.Professional.vdPrimaries;

    public class vdPrimary : vdBaseObject
    {
        static int lastId;
        /// <summary>A number unique to the object in this session.</summary>
        public int Id { get; } = System.Threading.Interlocked.Increment(ref lastId);
        /// <summary>A copy registered to doc (references are looked up by name there).</summary>
        public virtual vdPrimary Clone(vdDocument doc) => Serialize.vdXml.ClonePrimary(this, doc);
        public bool Deleted { get; set; }
        public vdXProperties XProperties { get; } = new vdXProperties();

        public virtual bool setDocumentDefaults() => true;
        public virtual void Update() { }
        public virtual void Invalidate() { Document?.Redraw(false); }
    }

    public class vdColor
    {
        public enum ColorType { ByLayer = 0, ByBlock = 1, ByColor = 2, ByForeground = 3 }

        Color color = Color.Black;

        public vdColor() { }
        public vdColor(Color c) { color = c; }
        public vdColor(ColorType type) { ColorFlag = type; }

        public void FromSystemColor(Color c) => SystemColor = c;
        public Color AsSystemColor() => color;
        public void CopyFrom(vdColor c) { if (c == null) return; color = c.color; ByLayer = c.ByLayer; ByBlock = c.ByBlock; IsForGround = c.IsForGround; }
        public byte Red { get => color.R; set => SystemColor = Color.FromArgb(color.A, value, color.G, color.B); }
        public byte Green { get => color.G; set => SystemColor = Color.FromArgb(color.A, color.R, value, color.B); }
        public byte Blue { get => color.B; set => SystemColor = Color.FromArgb(color.A, color.R, color.G, value); }

        public Color SystemColor { get => color; set { color = value; ByLayer = false; ByBlock = false; } }
        public bool ByLayer { get; set; }
        public bool ByBlock { get; set; }
        public bool IsForGround { get; set; }
        public ColorType ColorFlag
        {
            get => ByLayer ? ColorType.ByLayer : ByBlock ? ColorType.ByBlock : IsForGround ? ColorType.ByForeground : ColorType.ByColor;
            set { ByLayer = value == ColorType.ByLayer; ByBlock = value == ColorType.ByBlock; IsForGround = value == ColorType.ByForeground; }
        }
        public byte AlphaBlending { get => color.A; set => color = Color.FromArgb(value, color); }

        public vdColor Clone() => new vdColor(color) { ByLayer = ByLayer, ByBlock = ByBlock, IsForGround = IsForGround };
    }

    public class vdHatchProperties
    {
        public vdHatchProperties() { }
        public vdHatchProperties(VdConstFill mode) { FillMode = mode; }

        public VdConstFill FillMode { get; set; }
        public vdColor FillColor { get; set; } = new vdColor(Color.Black);
        public vdColor FillBkColor { get; set; } = new vdColor(Color.Transparent);
        /// <summary>0 = opaque, 255 = fully transparent.</summary>
        public byte Solid2dTransparency { get; set; }
        public bool DrawBoundary { get; set; } = true;

        public void CopyFrom(vdHatchProperties h)
        {
            if (h == null || h == this) return;
            FillMode = h.FillMode; FillColor = h.FillColor?.Clone(); FillBkColor = h.FillBkColor?.Clone(); Solid2dTransparency = h.Solid2dTransparency;
            DrawBoundary = h.DrawBoundary;
        }
        public void Update() { }
    }

    public class vdXProperty
    {
        public string Name { get; set; }
        public object PropValue { get; set; }
        public object Clone() => new vdXDataProperty { Name = Name, PropValue = PropValue };
    }

    public class vdXDataProperty : vdXProperty
    {
    }

    public class vdXProperties : List<vdXProperty>
    {
        public vdXProperty FindName(string name) => Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        public void RemoveAll() => Clear();
        public vdXDataProperty Add(string name) { var p = new vdXDataProperty { Name = name }; base.Add(p); return p; }
        public void AddItem(vdXProperty p) => base.Add(p);
        public bool RemoveItem(vdXProperty p) => Remove(p);
    }
}
