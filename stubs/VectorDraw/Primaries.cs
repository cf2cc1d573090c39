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
    }

    public abstract class vdFigure : vdPrimary
    {
        vdColor penColor = new vdColor { ByLayer = true };

        public vdLayer Layer { get; set; }
        public vdColor PenColor { get => penColor; set => penColor = value; }
        public double PenWidth { get; set; }
        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.vdLnWtByLwDefault;
        public virtual vdHatchProperties HatchProperties { get; set; }
        public bool visibility { get; set; } = true;
        public string ToolTip { get; set; }

        public override bool setDocumentDefaults()
        {
            if (Document != null) { Layer = Document.ActiveLayer; LineType = null; }
            return true;
        }

        /// <summary>Outline curves in the figure's own coordinates (each list a polyline).</summary>
        internal abstract List<gPoints> Curves();
        internal virtual bool IsClosed => false;
        public virtual void Transformby(Matrix mat) { }

        public virtual Box BoundingBox
        {
            get { var b = new Box(); foreach (var c in Curves()) foreach (var p in c) b.AddPoint(p); return b; }
        }

        public Color EffectiveColor(vdInsert owner)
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
            foreach (var c in Curves())
            {
                var pts = m.Transform(c);
                if (h != null && h.FillMode != VdConstFill.VdFillModeNone && IsClosed) g.Fill(pts, h);
                if (h == null || h.DrawBoundary || h.FillMode == VdConstFill.VdFillModeNone) g.Line(pts, color, PenWidth, false);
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

        public virtual vdFigure Clone(vdDocument doc) => (vdFigure)Serialize.vdXml.CloneFigure(this, doc);
    }

    public class vdLayer : vdPrimary
    {
        public string Name { get; set; }
        public bool Frozen { get; set; }
        public bool Lock { get; set; }
        public vdColor PenColor { get; set; } = new vdColor(Color.Black);
        public vdLineType LineType { get; set; }
    }

    public class vdLineType : vdPrimary
    {
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>Dash pattern in drawing units (positive = dash, negative = gap); empty for continuous.</summary>
        public double[] Segments { get; set; } = new double[0];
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
        public Box BoundingBox => Entities.GetBoundingBox(true, true);
    }

    public class vdImageDef : vdPrimary
    {
        byte[] bytes;
        Image image;

        public string Name { get; set; }
        public string FileName { get; set; }
        public byte[] ImageBytes => bytes;

        public void InternalSetBytes(ByteArray data) { bytes = data?.Bytes; image = null; }

        public Image GetImage()
        {
            if (image != null) return image;
            try
            {
                if (bytes != null) image = Image.FromStream(new System.IO.MemoryStream(bytes));
                else if (!string.IsNullOrEmpty(FileName) && System.IO.File.Exists(FileName)) image = Image.FromFile(FileName);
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
        public vdRender Render { get; } = new vdRender();
    }

    public class ByteArray
    {
        public byte[] Bytes { get; }
        public ByteArray(byte[] bytes) { Bytes = bytes; }
    }

    public class Vertex : gPoint
    {
        public double Bulge { get; set; }
        public Vertex() { }
        public Vertex(double x, double y, double z) : base(x, y, z) { }
        public Vertex(gPoint p) : base(p) { }
    }

    public class Vertexes : List<Vertex>
    {
        public Vertexes() { }
        public Vertexes(IEnumerable<Vertex> v) : base(v) { }
        public gPoints ToPoints() { var r = new gPoints(); foreach (var v in this) r.Add(v); return r; }
        public void Add(gPoint p) => base.Add(new Vertex(p));
    }
}

namespace VectorDraw.Professional.vdObjects
{
    using VectorDraw.Professional.vdPrimaries;

    public class vdPrimary : vdBaseObject
    {
        public vdDocument Document { get; private set; }
        public bool Deleted { get; set; }
        public vdXProperties XProperties { get; } = new vdXProperties();

        public bool SetUnRegisterDocument(vdDocument doc) { Document = doc; return true; }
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
        public double HatchScale { get; set; } = 1;
        public double HatchAngle { get; set; }
    }

    public class vdXProperty
    {
        public string Name { get; set; }
        public object PropValue { get; set; }
    }

    public class vdXProperties : List<vdXProperty>
    {
        public vdXProperty FindName(string name) => Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        public vdXProperty Add(string name) { var p = new vdXProperty { Name = name }; base.Add(p); return p; }
        public bool RemoveItem(vdXProperty p) => Remove(p);
    }
}
