// Stand-in for VectorDraw.Actions and the document's command actions: the point-picking actions
// the control completes from mouse input, and the Cmd* commands built on them.
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Actions
{
    public enum StatusCode { UNDEFINED = -1, Success = 0, Normal = 0, StaOK = 0, Cancel = 1, StaDone = 2, POINTINPUT = 3 }

    public class BaseAction
    {
        public gPoint MouseLocation { get; set; } = new gPoint();
        public vdRender Render { get; internal set; } = new vdRender();
        public StatusCode Status { get; internal set; } = StatusCode.UNDEFINED;
        public object Value { get; internal set; }
        public string Name { get; internal set; } = "BaseAction_ActionGetPoint";
        internal bool Ortho, Free;
        /// <summary>The mouse point, made horizontal or vertical from the reference point when ortho mode is on (not for a free point, such as a rectangle's corner).</summary>
        public gPoint OrthoPoint
        {
            get
            {
                var r = (this as ActionGetRefPoint)?.ReferencePoint;
                if (!Ortho || Free || r == null) return MouseLocation;
                return Math.Abs(MouseLocation.x - r.x) >= Math.Abs(MouseLocation.y - r.y) ? new gPoint(MouseLocation.x, r.y, r.z) : new gPoint(r.x, MouseLocation.y, r.z);
            }
        }
    }

    /// <summary>Asks for a point, with a rubber band from ReferencePoint when it is set.</summary>
    public class ActionGetRefPoint : BaseAction
    {
        public ActionGetRefPoint(gPoint reference) { ReferencePoint = reference; }
        public gPoint ReferencePoint { get; set; }
    }

    /// <summary>The action that drags grip points (named "BaseAction_CmdMoveGripPoints").</summary>
    public class CmdMoveGripPoints : ActionGetRefPoint
    {
        public CmdMoveGripPoints(gPoint reference) : base(reference) { Name = "BaseAction_CmdMoveGripPoints"; }
    }

    public class ActionGetPoint : ActionGetRefPoint
    {
        public ActionGetPoint() : base(null) { }
        public ActionGetPoint(gPoint reference) : base(reference) { }
    }
}


namespace VectorDraw.Professional.vdObjects
{
    using VectorDraw.Actions;

    public class vdCommandAction
    {
        readonly vdDocument doc;
        public vdCommandAction(vdDocument doc) { this.doc = doc; }

        /// <summary>Asks the control for a point; with no control, or on cancel, the status is not Success.</summary>
        internal StatusCode GetPoint(gPoint reference, out gPoint p, bool free = false)
        {
            p = null;
            var ctl = doc.Control;
            if (ctl == null || ctl.IsDisposed) return StatusCode.Cancel;
            var a = new ActionGetPoint(reference) { Free = free };
            var st = ctl.WaitForAction(a);
            if (st == StatusCode.Success) p = ((gPoint)a.Value).Clone();
            return st;
        }

        gPoint Point(object given, gPoint reference, bool free = false)
        {
            if (given is gPoint gp) return gp;
            return GetPoint(reference, out var p, free) == StatusCode.Success ? p : null;
        }

        T Prepare<T>(T f) where T : vdFigure
        {
            f.SetUnRegisterDocument(doc); f.setDocumentDefaults();
            f.PenColor = doc.ActivePenColor.Clone(); f.LineType = doc.ActiveLineType; f.LineWeight = doc.ActiveLineWeight;
            var h = doc.ActiveHatchProperties;
            if (h != null && h.FillMode != VdConstFill.VdFillModeNone && (f is vdCircle || f is vdRect || f is vdPolyline))
                f.HatchProperties = new vdHatchProperties(h.FillMode) { FillColor = h.FillColor.Clone(), FillBkColor = h.FillBkColor.Clone(), Solid2dTransparency = h.Solid2dTransparency };
            return f;
        }

        bool Run(string name, Func<bool> body)
        {
            bool cancel = false;
            doc.RaiseActionStart(name, ref cancel);
            if (cancel) return false;
            bool ok = body();
            doc.RaiseActionEnd(name);
            doc.Redraw(true);
            return ok;
        }

        bool Add(vdFigure f) { doc.ActiveLayOut.Entities.AddItem(f); return true; }

        public bool CmdLine(object first) => Run("CmdLine", () =>
        {
            var a = Point(first, null); if (a == null) return false;
            var b = Point(null, a); if (b == null) return false;
            return Add(Prepare(new vdLine(a, b)));
        });

        public bool CmdPolyLine(object points) => Run("CmdPolyLine", () =>
        {
            var v = new Vertexes();
            if (points is gPoints given) foreach (var p in given) v.Add(p);
            else for (gPoint p = Point(null, null); p != null; p = Point(null, p)) v.Add(p);
            if (v.Count < 2) return false;
            Add(Prepare(new vdPolyline { VertexList = v }));
            doc.RaiseActionEnd("BaseAction_ActionPolyLine");
            return true;
        });

        public bool CmdCircle(object center, object radius) => Run("CmdCircle", () =>
        {
            var c = Point(center, null); if (c == null) return false;
            double r;
            if (radius is double d) r = d; else { var p = Point(radius, c); if (p == null) return false; r = c.Distance2D(p); }
            return Add(Prepare(new vdCircle(c, r)));
        });

        public bool CmdArc(object center, object radius, object startAngle, object endAngle) => Run("CmdArc", () =>
        {
            var c = Point(center, null); if (c == null) return false;
            double r;
            if (radius is double d) r = d; else { var p = Point(radius, c); if (p == null) return false; r = c.Distance2D(p); }
            double? a0 = Angle(startAngle, c); if (a0 == null) return false;
            double? a1 = Angle(endAngle, c); if (a1 == null) return false;
            return Add(Prepare(new vdArc { Center = c, Radius = r, StartAngle = a0.Value, EndAngle = a1.Value }));
        });

        double? Angle(object given, gPoint c)
        {
            if (given is double d) return d;
            var p = Point(given, c); return p == null ? (double?)null : c.GetAngle(p);
        }

        public bool CmdRect(object corner1, object corner2) => Run("CmdRect", () =>
        {
            var a = Point(corner1, null); if (a == null) return false;
            var b = Point(corner2 as gPoint, a, true); if (b == null) return false;
            return Add(Prepare(new vdRect { InsertionPoint = a.Clone(), Width = b.x - a.x, Height = b.y - a.y }));
        });

        /// <summary>The two measured points given (as points, or both as a gPoints in the first) or picked; then the dimension line's place is picked.</summary>
        public bool CmdDim(VdConstDimType type, object p1, object p2, double angle) => Run("CmdDim", () =>
        {
            var given = p1 as gPoints;
            var a = given != null ? given[0] : Point(p1, null); if (a == null) return false;
            var b = given != null ? given[1] : Point(p2, a); if (b == null) return false;
            var pos = Point(null, b); if (pos == null) return false;
            var st = doc.ActiveDimStyle;
            return Add(Prepare(new vdDimension { dimType = type, DefPoint1 = a, DefPoint2 = b, LinePosition = pos, Rotation = angle,
                TextHeight = st.TextHeight, DecimalPrecision = st.DecimalPrecision, ScaleFactor = st.LinearScaleFactor, TextVerJust = st.TextVerJust }));
        });

        /// <summary>A null height takes the active text style's; a null text is asked for once the point is known.</summary>
        public bool CmdText(string text, object point, object height, double rotation = 0) => Run("CmdText", () =>
        {
            var p = Point(point, null); if (p == null) return false;
            if (text == null && (text = doc.Control?.AskString("Testo")) == null) return false;
            double h = height is IConvertible c ? c.ToDouble(System.Globalization.CultureInfo.InvariantCulture) : doc.ActiveTextStyle?.Height ?? 1;
            var t = Prepare(new vdText { TextString = text, Height = h, Rotation = rotation, InsertionPoint = p });
            return Add(t);
        });

        public bool CmdImage(string file, object point) => Run("CmdImage", () =>
        {
            var p = Point(point, null); if (p == null) return false;
            var def = doc.Images.FindName(System.IO.Path.GetFileName(file));
            if (def == null) { def = new vdImageDef { Name = System.IO.Path.GetFileName(file), FileName = file }; doc.Images.AddItem(def); }
            var img = def.GetImage();
            double h = doc.ViewSize / 4, w = img != null && img.Height > 0 ? h * img.Width / img.Height : h;
            return Add(Prepare(new vdImage { ImageDefinition = def, InsertionPoint = p, Width = w, Height = h }));
        });

        public bool CmdPoint(object point) => Run("CmdPoint", () =>
        {
            var p = Point(point, null); if (p == null) return false;
            return Add(Prepare(new vdPoint { InsertionPoint = p }));
        });

        /// <summary>A pick on a figure selects it; a pick on empty space starts a window closed by a second pick.
        /// The result is kept as the selection "VDRAW_PREVIOUS_SELSET".</summary>
        public bool CmdSelect(object given) => Run("CmdSelect", () =>
        {
            var sel = doc.Selections.Add("VDRAW_PREVIOUS_SELSET"); sel.Clear();
            var a = Point(null, null); if (a == null) return false;
            var hit = doc.ActiveLayOut.GetEntityFromPoint(a, doc.ActiveRender.GlobalProperties.PickSize, vdDocument.LockLayerMethodEnum.DoNothing);
            if (hit != null) { sel.AddItem(hit); return true; }
            var b = Point(null, a); if (b == null) return false;
            var box = new Box(a, b);
            foreach (vdFigure f in doc.ActiveLayOut.Entities) if (!f.Deleted && box.Intersects(f.BoundingBox)) sel.AddItem(f);
            return sel.Count > 0;
        });

        public bool CmdErase(object items) => Run("CmdErase", () =>
        {
            bool any = false;
            foreach (var f in Figures(items)) any |= doc.ActiveLayOut.Entities.RemoveItem(f);
            return any;
        });

        static System.Collections.Generic.List<vdFigure> Figures(object items)
        {
            var r = new System.Collections.Generic.List<vdFigure>();
            if (items is vdFigure f) r.Add(f); else if (items is System.Collections.IEnumerable e) foreach (var o in e) if (o is vdFigure g) r.Add(g);
            return r;
        }

        void Apply(object items, Matrix m)
        {
            foreach (var f in Figures(items)) { f.Transformby(m); doc.UndoHistory.Store(f, "Transform", m); f.Update(); doc.Control?.RaiseAfterModifyObject(f, "Transform"); }
        }

        public bool CmdMove(object items, object from, object to) => Run("CmdMove", () =>
        {
            var a = Point(from, null); if (a == null) return false;
            var b = Point(to, a); if (b == null) return false;
            var m = new Matrix(); m.TranslateMatrix(b.x - a.x, b.y - a.y, b.z - a.z); Apply(items, m); return true;
        });

        public bool CmdCopy(object items, object from, object to) => Run("CmdCopy", () =>
        {
            var a = Point(from, null); if (a == null) return false;
            var b = Point(to, a); if (b == null) return false;
            var m = new Matrix(); m.TranslateMatrix(b.x - a.x, b.y - a.y, b.z - a.z);
            foreach (var f in Figures(items)) { var c = Serialize.vdXml.CloneFigure(f, doc); c.Transformby(m); doc.ActiveLayOut.Entities.AddItem(c); }
            return true;
        });

        /// <summary>Rotates about the base point by the given angle (radians), or by the angle to a picked point.</summary>
        public bool CmdRotate(object items, object basePoint, object angle = null) => Run("CmdRotate", () =>
        {
            var c = Point(basePoint, null); if (c == null) return false;
            double? a = Angle(angle, c); if (a == null) return false;
            var m = new Matrix(); m.TranslateMatrix(-c.x, -c.y, -c.z); m.RotateZMatrix(a.Value); m.TranslateMatrix(c); Apply(items, m); return true;
        });

        /// <summary>Scales about the base point by the given factor, or by the distance to a picked point.</summary>
        public bool CmdScale(object items, object basePoint, object factor) => Run("CmdScale", () =>
        {
            var c = Point(basePoint, null); if (c == null) return false;
            double s;
            if (factor is double d) s = d; else { var p = Point(factor, c); if (p == null) return false; s = c.Distance2D(p); }
            if (s <= 0) return false;
            var m = new Matrix(); m.TranslateMatrix(-c.x, -c.y, -c.z); m.ScaleMatrix(s, s, s); m.TranslateMatrix(c); Apply(items, m); return true;
        });

        /// <summary>Mirrors about the line a-b; "No" (or "N") keeps only the mirrored figures, anything else keeps the originals too.</summary>
        public bool CmdMirror(object items, object p1, object p2, string eraseSource) => Run("CmdMirror", () =>
        {
            var a = Point(p1, null); if (a == null) return false;
            var b = Point(p2, a); if (b == null || a == b) return false;
            var m = new Matrix(); m.MirrorMatrix(a, b);
            bool keepSource = eraseSource != null && !eraseSource.StartsWith("N", StringComparison.OrdinalIgnoreCase);
            if (!keepSource) { Apply(items, m); return true; }
            foreach (var f in Figures(items)) { var c = Serialize.vdXml.CloneFigure(f, doc); c.Transformby(m); doc.ActiveLayOut.Entities.AddItem(c); }
            return true;
        });

        /// <summary>E/A: extents; W: window from two picks; S: scale by the factor; P: previous view.</summary>
        public bool Zoom(string mode, object a = null, object b = null)
        {
            var v = Tuple.Create(doc.ViewCenter.Clone(), doc.ViewSize);
            switch ((mode ?? "").ToUpperInvariant())
            {
                case "E":
                case "A":
                    var box = doc.ActiveLayOut.Entities.GetBoundingBox(true, true);
                    if (box.IsEmpty) return false;
                    double aspect = doc.Control != null && doc.Control.Height > 0 ? (double)doc.Control.Width / doc.Control.Height : 1;
                    doc.ViewCenter = box.MidPoint; doc.ViewSize = Math.Max(box.Height, box.Width / aspect) * 1.05;
                    if (doc.ViewSize <= 0) doc.ViewSize = 1;
                    break;
                case "W":
                    var p = Point(a, null); if (p == null) return false;
                    var q = Point(b, p); if (q == null) return false;
                    doc.ViewCenter = (p + q) / 2; doc.ViewSize = Math.Max(Math.Abs(q.y - p.y), 1e-6);
                    break;
                case "S":
                    double f = Convert.ToDouble(a, System.Globalization.CultureInfo.InvariantCulture);
                    if (f <= 0) return false;
                    doc.ViewSize /= f;
                    break;
                case "P":
                    if (doc.ViewHistory.Count == 0) return false;
                    var prev = doc.ViewHistory.Pop(); doc.ViewCenter = prev.Item1; doc.ViewSize = prev.Item2; doc.Redraw(true);
                    return true;
                default:
                    return false;
            }
            doc.ViewHistory.Push(v);
            doc.Redraw(true);
            return true;
        }

        /// <summary>Inserts the named block at the point (picked for "USER") with the given scales and rotation.</summary>
        public bool CmdInsert(string blockName, object point, object xScale, object yScale, object rotation) => Run("CmdInsert", () =>
        {
            var b = doc.Blocks.FindName(blockName); if (b == null) return false;
            var p = Point(point as gPoint, null); if (p == null) return false;
            double D(object o, double def) => o is IConvertible c ? c.ToDouble(System.Globalization.CultureInfo.InvariantCulture) : def;
            var i = Prepare(new vdInsert { Block = b, InsertionPoint = p, Xscale = D(xScale, 1), Yscale = D(yScale, 1), Rotation = D(rotation, 0) });
            i.CreateDefaultAttributes();
            return Add(i);
        });

        /// <summary>Picks the leader's points until cancelled (two at least).</summary>
        public bool CmdLeader(object points, object text) => Run("CmdLeader", () =>
        {
            var v = new Vertexes();
            for (gPoint p = Point(null, null); p != null; p = Point(null, p)) v.Add(p);
            if (v.Count < 2) return false;
            return Add(Prepare(new vdLeader { VertexList = v }));
        });

        /// <summary>Removes the part of a line or polyline between two points (picked for "USER"), leaving two figures.</summary>
        public bool CmdBreak(object figure, object p1, object p2) => Run("CmdBreak", () =>
        {
            if (!(figure is vdLine) && !(figure is vdPolyline)) return false;
            var f = (vdCurve)figure;
            var a = Point(p1 as gPoint, null); if (a == null) return false;
            var b = Point(p2 as gPoint, a); if (b == null) return false;
            var pts = f.Curves()[0];
            double ta = Param(pts, a), tb = Param(pts, b);
            if (ta > tb) { var t = ta; ta = tb; tb = t; }
            var first = Part(pts, 0, ta); var second = Part(pts, tb, pts.Count - 1);
            var ents = doc.ActiveLayOut.Entities;
            ents.RemoveItem(f);
            foreach (var part in new[] { first, second })
                if (part.Count > 1 && part.Length() > 0)
                {
                    var c = Serialize.vdXml.CloneFigure(f, doc);
                    if (c is vdLine l) { l.StartPoint = part[0]; l.EndPoint = part[part.Count - 1]; }
                    else ((vdPolyline)c).VertexList = new Vertexes(part.ConvertAll(q => new Vertex(q)));
                    if (c is vdPolyline pl) pl.Flag = VdConstPlineFlag.PlFlagOPEN;
                    ents.AddItem(c);
                }
            return true;
        });

        /// <summary>Position along the point list (segment index plus fraction) nearest to p.</summary>
        static double Param(gPoints pts, gPoint p)
        {
            double best = 0, bd = double.MaxValue;
            for (int i = 0; i + 1 < pts.Count; i++)
            {
                gPoint a = pts[i], b = pts[i + 1]; double dx = b.x - a.x, dy = b.y - a.y, l = dx * dx + dy * dy;
                double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.x - a.x) * dx + (p.y - a.y) * dy) / l));
                double d = p.Distance2D(new gPoint(a.x + t * dx, a.y + t * dy));
                if (d < bd) { bd = d; best = i + t; }
            }
            return best;
        }

        static gPoint At(gPoints pts, double t)
        {
            int i = Math.Min((int)t, pts.Count - 2); double f = t - i; gPoint a = pts[i], b = pts[i + 1];
            return new gPoint(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f);
        }

        static gPoints Part(gPoints pts, double t0, double t1)
        {
            var r = new gPoints { At(pts, t0) };
            for (int i = (int)Math.Floor(t0) + 1; i < t1; i++) r.Add(pts[i].Clone());
            r.Add(At(pts, t1));
            return r;
        }

        /// <summary>Moves the view by the distance between two picked points.</summary>
        public bool Pan()
        {
            var a = Point(null, null); if (a == null) return false;
            var b = Point(null, a); if (b == null) return false;
            doc.ViewHistory.Push(Tuple.Create(doc.ViewCenter.Clone(), doc.ViewSize));
            doc.ViewCenter = doc.ViewCenter + (a - b); doc.Redraw(true);
            return true;
        }

        public void Cancel() => doc.Control?.CancelAction();
        public void Cancel1() => doc.Control?.CancelAction();
    }
}
