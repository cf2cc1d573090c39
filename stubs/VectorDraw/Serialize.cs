// Stand-in for the VectorDraw file writers and readers (VectorDraw.Serialize): the stand-in keeps a
// drawing in a plain XML file of its own, exports DXF (R12 entities) and pictures of the view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Serialize
{
    /// <summary>The stand-in's own drawing file: every public read/write property of each object, by reflection.</summary>
    internal static class vdXml
    {
        static readonly CultureInfo IC = CultureInfo.InvariantCulture;
        static readonly Dictionary<string, Type> Types = typeof(vdXml).Assembly.GetTypes()
            .Where(t => typeof(vdFigure).IsAssignableFrom(t) && !t.IsAbstract).ToDictionary(t => t.Name);

        public static bool Save(vdDocument doc, string file)
        {
            var root = new XElement("vdDrawing", new XAttribute("version", 1),
                new XElement("Layers", doc.Layers.Select(l => Obj(l))),
                new XElement("LineTypes", doc.LineTypes.Select(l => Obj(l))),
                new XElement("TextStyles", doc.TextStyles.Select(t => Obj(t))),
                new XElement("Images", doc.Images.Select(i => Obj(i, i.ImageBytes == null ? null : new XElement("Bytes", Convert.ToBase64String(i.ImageBytes))))),
                new XElement("Blocks", doc.Blocks.Select(b => Obj(b, Ents(b.Entities)))),
                new XElement("LayOuts", doc.LayOuts.Select(l => Obj(l, Ents(l.Entities)))),
                new XElement("Active", new XAttribute("Layer", doc.ActiveLayer?.Name ?? ""), new XAttribute("LayOut", doc.ActiveLayOut.Name ?? "")));
            root.Save(file);
            return true;
        }

        static XElement Ents(vdEntities e) => new XElement("Entities", e.Where(f => !f.Deleted).Select(f => Obj(f)));

        public static XElement Obj(object o, params object[] extra)
        {
            var x = new XElement(o.GetType().Name);
            foreach (var p in Props(o.GetType()))
            {
                var v = p.GetValue(o);
                if (v == null) continue;
                var s = Text(v);
                if (s != null) x.SetAttributeValue(p.Name, s);
                else if (v is vdHatchProperties || v is vdColor) x.Add(new XElement(p.Name, Obj(v)));
                else if (v is IEnumerable<gPoint> pts) x.Add(new XElement(p.Name, pts.Select(q => new XElement("v", new XAttribute("p", Text(q)), q is Vertex vx && vx.Bulge != 0 ? new XAttribute("b", vx.Bulge.ToString("R", IC)) : null))));
            }
            if (o is vdPrimary prim && prim.XProperties.Count > 0)
                x.Add(new XElement("XProperties", prim.XProperties.Select(xp => new XElement("X", new XAttribute("Name", xp.Name ?? ""),
                    new XAttribute("T", xp.PropValue?.GetType().FullName ?? ""), new XAttribute("V", Text(xp.PropValue) ?? xp.PropValue?.ToString() ?? "")))));
            if (o is vdInsert ins && ins.Attributes.Count > 0) x.Add(new XElement("Attributes", ins.Attributes.Select(a => Obj(a))));
            foreach (var e in extra) if (e != null) x.Add(e);
            return x;
        }

        static IEnumerable<PropertyInfo> Props(Type t) =>
            t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod(true).IsAssembly | p.GetSetMethod(true).IsPublic);

        static string Text(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case double d: return d.ToString("R", IC);
                case gPoint p: return string.Join(" ", p.x.ToString("R", IC), p.y.ToString("R", IC), p.z.ToString("R", IC));
                case Color c: return c.ToArgb().ToString(IC);
                case double[] a: return string.Join(" ", a.Select(d => d.ToString("R", IC)));
                case vdLayer l: return l.Name;
                case vdLineType l: return l.Name;
                case vdTextstyle ts: return ts.Name;
                case vdBlock b: return b.Name;
                case vdImageDef i: return i.Name;
            }
            var t = v.GetType();
            if (t.IsEnum || t.IsPrimitive || v is decimal || v is DateTime) return Convert.ToString(v, IC);
            return null;
        }

        static object Parse(Type t, string s, vdDocument doc)
        {
            if (t == typeof(string)) return s;
            if (t == typeof(double)) return double.Parse(s, IC);
            if (t == typeof(gPoint)) { var a = s.Split(' ').Select(q => double.Parse(q, IC)).ToArray(); return new gPoint(a[0], a[1], a[2]); }
            if (t == typeof(Color)) return Color.FromArgb(int.Parse(s, IC));
            if (t == typeof(double[])) return s.Length == 0 ? new double[0] : s.Split(' ').Select(q => double.Parse(q, IC)).ToArray();
            if (t == typeof(vdLayer)) return doc.Layers.FindName(s);
            if (t == typeof(vdLineType)) return doc.LineTypes.FindName(s);
            if (t == typeof(vdTextstyle)) return doc.TextStyles.FindName(s);
            if (t == typeof(vdBlock)) return doc.Blocks.FindName(s);
            if (t == typeof(vdImageDef)) return doc.Images.FindName(s);
            if (t.IsEnum) return Enum.Parse(t, s);
            if (t == typeof(DateTime)) return DateTime.Parse(s, IC);
            return Convert.ChangeType(s, t, IC);
        }

        public static void Fill(object o, XElement x, vdDocument doc)
        {
            if (o is vdPrimary prim) prim.SetUnRegisterDocument(doc);
            foreach (var p in Props(o.GetType()))
            {
                var a = x.Attribute(p.Name);
                if (a != null) { p.SetValue(o, Parse(p.PropertyType, a.Value, doc)); continue; }
                var c = x.Element(p.Name);
                if (c == null) continue;
                if (p.PropertyType == typeof(vdHatchProperties) || p.PropertyType == typeof(vdColor))
                {
                    var v = Activator.CreateInstance(p.PropertyType); Fill(v, c.Elements().First(), doc); p.SetValue(o, v);
                }
                else if (p.PropertyType == typeof(Vertexes))
                    p.SetValue(o, new Vertexes(c.Elements("v").Select(v => new Vertex((gPoint)Parse(typeof(gPoint), (string)v.Attribute("p"), doc)) { Bulge = (double?)v.Attribute("b") ?? 0 })));
                else if (p.PropertyType == typeof(gPoints))
                    p.SetValue(o, new gPoints(c.Elements("v").Select(v => (gPoint)Parse(typeof(gPoint), (string)v.Attribute("p"), doc))));
            }
            if (o is vdPrimary pr && x.Element("XProperties") is XElement xps)
                foreach (var e in xps.Elements("X"))
                {
                    var t = Type.GetType((string)e.Attribute("T")) ?? typeof(string);
                    object v = ((string)e.Attribute("T")).Length == 0 ? null : Parse(t, (string)e.Attribute("V"), doc);
                    pr.XProperties.Add((string)e.Attribute("Name")).PropValue = v;
                }
            if (o is vdInsert ins && x.Element("Attributes") is XElement xa)
                foreach (var e in xa.Elements()) { var a = new vdAttrib(); Fill(a, e, doc); ins.Attributes.Add(a); }
        }

        public static vdFigure Figure(XElement x, vdDocument doc)
        {
            if (!Types.TryGetValue(x.Name.LocalName, out var t)) return null;
            var f = (vdFigure)Activator.CreateInstance(t);
            Fill(f, x, doc);
            return f;
        }

        public static vdFigure CloneFigure(vdFigure f, vdDocument doc) => Figure(Obj(f), doc ?? f.Document);

        public static vdPrimary ClonePrimary(vdPrimary p, vdDocument doc)
        {
            if (p is vdFigure f) return CloneFigure(f, doc);
            var c = (vdPrimary)Activator.CreateInstance(p.GetType());
            Fill(c, Obj(p), doc ?? p.Document);
            if (p is vdBlock b) foreach (vdFigure e in b.Entities) ((vdBlock)c).Entities.RawAdd(CloneFigure(e, doc ?? p.Document));
            return c;
        }

        public static bool Load(vdDocument doc, string file)
        {
            if (!File.Exists(file)) return false;
            XElement root;
            try { root = XElement.Load(file); } catch (System.Xml.XmlException) { return false; }
            if (root.Name != "vdDrawing") return false;
            doc.New();
            doc.Layers.Clear(); doc.LineTypes.Clear(); doc.TextStyles.Clear(); doc.LayOuts.Clear();
            bool undo = doc.UndoHistory.Enabled; doc.UndoHistory.Enabled = false;
            foreach (var e in root.Element("Layers").Elements()) { var l = new vdLayer(); Fill(l, e, doc); doc.Layers.RawAdd(l); }
            foreach (var e in root.Element("LineTypes").Elements()) { var l = new vdLineType(); Fill(l, e, doc); doc.LineTypes.RawAdd(l); }
            foreach (var e in root.Element("TextStyles").Elements()) { var t = new vdTextstyle(); Fill(t, e, doc); doc.TextStyles.RawAdd(t); }
            foreach (var e in root.Element("Images").Elements())
            {
                var i = new vdImageDef(); Fill(i, e, doc);
                if (e.Element("Bytes") is XElement b) i.InternalSetBytes(new ByteArray(Convert.FromBase64String(b.Value)));
                doc.Images.RawAdd(i);
            }
            var blocks = root.Element("Blocks").Elements().ToList();
            foreach (var e in blocks) { var b = new vdBlock(); Fill(b, e, doc); doc.Blocks.RawAdd(b); }
            for (int i = 0; i < blocks.Count; i++)
                foreach (var fe in blocks[i].Element("Entities").Elements()) { var f = Figure(fe, doc); if (f != null) doc.Blocks[i].Entities.RawAdd(f); }
            foreach (var e in root.Element("LayOuts").Elements())
            {
                var l = e.Attribute("Name")?.Value == "Model" ? doc.Model : new vdLayout();
                Fill(l, e, doc); l.Entities.Owner = doc; doc.LayOuts.RawAdd(l);
                foreach (var fe in e.Element("Entities").Elements()) { var f = Figure(fe, doc); if (f != null) l.Entities.RawAdd(f); }
            }
            var act = root.Element("Active");
            doc.ActiveLayer = doc.Layers.FindName((string)act?.Attribute("Layer")) ?? (doc.Layers.Count > 0 ? doc.Layers[0] : null);
            doc.ActiveLayOut = doc.LayOuts.FindName((string)act?.Attribute("LayOut"));
            doc.UndoHistory.Enabled = undo;
            return true;
        }
    }

    /// <summary>ASCII DXF (R12): layers, blocks and entities; lines, polylines, circles, arcs, texts and inserts
    /// as themselves, other figures as polylines of their outline.</summary>
    internal static class DxfWriter
    {
        static readonly CultureInfo IC = CultureInfo.InvariantCulture;

        public static bool Write(vdDocument doc, string file)
        {
            var w = new StringBuilder();
            void G(int code, object v) => w.Append(code).Append("\r\n").Append(v is double d ? d.ToString("0.0#########", IC) : Convert.ToString(v, IC)).Append("\r\n");
            G(0, "SECTION"); G(2, "HEADER"); G(9, "$ACADVER"); G(1, "AC1009"); G(0, "ENDSEC");
            G(0, "SECTION"); G(2, "TABLES"); G(0, "TABLE"); G(2, "LAYER"); G(70, doc.Layers.Count);
            // Every layer is written with linetype CONTINUOUS and no LTYPE table, and its colour
            // is reduced to one of the ten indices Aci picks from; VectorDraw's own DXF export
            // keeps layer linetypes and a wider range of colour indices.
            foreach (vdLayer l in doc.Layers) { G(0, "LAYER"); G(2, Name(l.Name)); G(70, l.Frozen ? 1 : 0); G(62, Aci(l.PenColor?.SystemColor ?? Color.Black)); G(6, "CONTINUOUS"); }
            G(0, "ENDTAB"); G(0, "ENDSEC");
            G(0, "SECTION"); G(2, "BLOCKS");
            foreach (vdBlock b in doc.Blocks)
            {
                G(0, "BLOCK"); G(8, "0"); G(2, Name(b.Name)); G(70, b.Entities.Any(f => f is vdAttrib) ? 2 : 0); P(G, 10, b.Origin);
                foreach (vdFigure f in b.Entities) if (!f.Deleted) Entity(G, f, true);
                G(0, "ENDBLK"); G(8, "0");
            }
            G(0, "ENDSEC");
            G(0, "SECTION"); G(2, "ENTITIES");
            foreach (vdFigure f in doc.ActiveLayOut.Entities) if (!f.Deleted) Entity(G, f, false);
            G(0, "ENDSEC"); G(0, "EOF");
            File.WriteAllText(file, w.ToString(), new UTF8Encoding(false));
            return true;
        }

        static string Name(string n) => string.IsNullOrEmpty(n) ? "0" : n.Replace(' ', '_');
        static double Deg(double rad) => rad * 180 / Math.PI;

        static void P(Action<int, object> G, int code, gPoint p) { G(code, p.x); G(code + 10, p.y); G(code + 20, p.z); }

        static void Common(Action<int, object> G, string kind, vdFigure f)
        {
            G(0, kind); G(8, Name(f.Layer?.Name));
            if (f.PenColor != null && !f.PenColor.ByLayer) G(62, f.PenColor.ByBlock ? 0 : Aci(f.PenColor.SystemColor));
        }

        static void Entity(Action<int, object> G, vdFigure f, bool inBlock)
        {
            switch (f)
            {
                case vdLine l: Common(G, "LINE", f); P(G, 10, l.StartPoint); P(G, 11, l.EndPoint); break;
                case vdCircle c: Common(G, "CIRCLE", f); P(G, 10, c.Center); G(40, c.Radius); break;
                case vdArc a: Common(G, "ARC", f); P(G, 10, a.Center); G(40, a.Radius); G(50, Deg(a.StartAngle)); G(51, Deg(a.EndAngle)); break;
                case vdAttrib at when inBlock:
                    Common(G, "ATTDEF", f); Text(G, at); G(3, at.PromptString ?? ""); G(2, Name(at.TagString)); G(70, at.Invisible ? 1 : 0); break;
                case vdText t: Common(G, "TEXT", f); Text(G, t); break;
                case vdInsert i when i.Block != null:
                    Common(G, "INSERT", f); if (i.Attributes.Count > 0) G(66, 1); G(2, Name(i.Block.Name)); P(G, 10, i.InsertionPoint);
                    G(41, i.Xscale); G(42, i.Yscale); G(43, i.Zscale); G(50, Deg(i.Rotation));
                    if (i.Attributes.Count > 0)
                    {
                        foreach (var a in i.Attributes) { var at = (vdAttrib)a.Clone(null); at.Transformby(i.InsertMatrix()); Common(G, "ATTRIB", at); Text(G, at); G(2, Name(at.TagString)); G(70, at.Invisible ? 1 : 0); }
                        G(0, "SEQEND"); G(8, Name(f.Layer?.Name));
                    }
                    break;
                case vdDimension d:
                    foreach (var c in f.Curves()) Poly(G, f, c, false);
                    Entity(G, d.Label(), inBlock); break;
                default:
                    foreach (var c in f.Curves()) Poly(G, f, c, f.IsClosed);
                    break;
            }
        }

        static void Text(Action<int, object> G, vdText t)
        {
            P(G, 10, t.InsertionPoint); G(40, t.Height); G(1, (t.TextString ?? "").Replace("\n", " ").Replace("\r", ""));
            G(50, Deg(t.Rotation)); G(72, (int)t.HorJustify); P(G, 11, t.InsertionPoint); G(73, (int)t.VerJustify);
        }

        static void Poly(Action<int, object> G, vdFigure f, gPoints pts, bool closed)
        {
            if (pts.Count < 2) return;
            if (closed && pts.Count > 2 && pts[0] == pts[pts.Count - 1]) pts = new gPoints(pts.Take(pts.Count - 1));
            Common(G, "POLYLINE", f); G(66, 1); P(G, 10, new gPoint()); G(70, closed ? 1 : 0);
            foreach (var p in pts)
            {
                G(0, "VERTEX"); G(8, Name(f.Layer?.Name)); P(G, 10, p);
                if (p is Vertex v && v.Bulge != 0) G(42, v.Bulge);
            }
            G(0, "SEQEND"); G(8, Name(f.Layer?.Name));
        }

        static readonly Color[] AciColors = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.White, Color.Gray, Color.LightGray };

        /// <summary>Nearest of the first AutoCAD colour indices; black and white both give 7.</summary>
        static int Aci(Color c)
        {
            int best = 7; double bd = double.MaxValue;
            for (int i = 1; i < AciColors.Length; i++)
            {
                var a = AciColors[i]; double d = Math.Pow(a.R - c.R, 2) + Math.Pow(a.G - c.G, 2) + Math.Pow(a.B - c.B, 2);
                if (d < bd) { bd = d; best = i; }
            }
            return c.R + c.G + c.B < 60 ? 7 : best;
        }
    }

    /// <summary>Pictures of the whole drawing (its extents), for the image export names.</summary>
    internal static class ImageWriter
    {
        public static Bitmap Render(vdDocument doc, int width, int height, Color back)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp)) Paint(doc, g, width, height, back);
            return bmp;
        }

        public static void Paint(vdDocument doc, Graphics g, float width, float height, Color back)
        {
            var box = doc.ActiveLayOut.Entities.GetBoundingBox(true, true);
            g.Clear(back);
            if (box.IsEmpty) return;
            double size = Math.Max(box.Height, box.Width * height / width) * 1.02;
            var p = new Painter(g, width, height, box.MidPoint, size <= 0 ? 1 : size);
            var id = new Matrix();
            foreach (vdFigure f in doc.ActiveLayOut.Entities) if (!f.Deleted && (f.Layer == null || !f.Layer.Frozen)) f.Draw(p, id, null);
        }

        public static bool Write(vdDocument doc, string file, string key)
        {
            var box = doc.ActiveLayOut.Entities.GetBoundingBox(true, true);
            int w = 2000, h = box.IsEmpty || box.Width <= 0 ? 2000 : Math.Max(1, Math.Min(4000, (int)(2000 * box.Height / box.Width)));
            try
            {
                if (key == "EMF" || key == "WMF")
                {
                    using (var refBmp = new Bitmap(1, 1))
                    using (var refG = Graphics.FromImage(refBmp))
                    {
                        var hdc = refG.GetHdc();
                        try
                        {
                            using (var mf = new Metafile(file, hdc, new RectangleF(0, 0, w, h), MetafileFrameUnit.Pixel))
                            using (var g = Graphics.FromImage(mf)) Paint(doc, g, w, h, doc.ActiveLayOut.BkColorEx);
                        }
                        finally { refG.ReleaseHdc(hdc); }
                    }
                    return true;
                }
                using (var bmp = Render(doc, w, h, doc.ActiveLayOut.BkColorEx))
                    bmp.Save(file, key == "JPG" ? ImageFormat.Jpeg : key == "BMP" ? ImageFormat.Bmp : ImageFormat.Png);
                return true;
            }
            catch (Exception e) when (e is System.Runtime.InteropServices.ExternalException || e is ArgumentException || e is NotImplementedException) { return false; }
        }
    }
}
