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
    }

    /// <summary>Asks for a point, with a rubber band from ReferencePoint when it is set.</summary>
    public class ActionGetRefPoint : BaseAction
    {
        public ActionGetRefPoint(gPoint reference) { ReferencePoint = reference; }
        public gPoint ReferencePoint { get; set; }
    }

    public class ActionGetPoint : ActionGetRefPoint
    {
        public ActionGetPoint() : base(null) { }
        public ActionGetPoint(gPoint reference) : base(reference) { }
    }
}

namespace VectorDraw.Professional.CommandActions
{
    public class CmdMoveGripPoints : VectorDraw.Actions.ActionGetRefPoint
    {
        public CmdMoveGripPoints(gPoint reference) : base(reference) { }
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
        internal StatusCode GetPoint(gPoint reference, out gPoint p)
        {
            p = null;
            var ctl = doc.Control;
            if (ctl == null || ctl.IsDisposed) return StatusCode.Cancel;
            var a = new ActionGetPoint(reference);
            var st = ctl.WaitForAction(a);
            if (st == StatusCode.Success) p = ((gPoint)a.Value).Clone();
            return st;
        }

        gPoint Point(object given, gPoint reference)
        {
            if (given is gPoint gp) return gp;
            return GetPoint(reference, out var p) == StatusCode.Success ? p : null;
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
            var b = Point(corner2 as gPoint, a); if (b == null) return false;
            return Add(Prepare(new vdRect { InsertionPoint = a.Clone(), Width = b.x - a.x, Height = b.y - a.y }));
        });

        public bool CmdDim(VdConstDimType type, object p1, object p2, double angle) => Run("CmdDim", () =>
        {
            var a = Point(p1, null); if (a == null) return false;
            var b = Point(p2, a); if (b == null) return false;
            var pos = Point(null, b); if (pos == null) return false;
            return Add(Prepare(new vdDimension { dimType = type, DefPoint1 = a, DefPoint2 = b, LinePosition = pos, Rotation = angle }));
        });

        public bool CmdText(string text, object point, double height, double rotation) => Run("CmdText", () =>
        {
            var p = Point(point, null); if (p == null) return false;
            var t = Prepare(new vdText { TextString = text, Height = height, Rotation = rotation, InsertionPoint = p });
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
            var hit = doc.ActiveLayOut.GetEntityFromPoint(a, doc.ActiveRender.GlobalProperties.PickSize, false, vdDocument.LockLayerMethodEnum.DoNothing);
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
            foreach (var f in Figures(items)) { f.Transformby(m); doc.UndoHistory.Store(f, "Transform", m); f.Update(); }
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
            foreach (var f in Figures(items)) { var c = f.Clone(doc); c.Transformby(m); doc.ActiveLayOut.Entities.AddItem(c); }
            return true;
        });

        /// <summary>Rotates about the base point by the given angle (radians), or by the angle to a picked point.</summary>
        public bool CmdRotate(object items, object basePoint, object angle) => Run("CmdRotate", () =>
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
            foreach (var f in Figures(items)) { var c = f.Clone(doc); c.Transformby(m); doc.ActiveLayOut.Entities.AddItem(c); }
            return true;
        });

        /// <summary>E/A: extents; W: window from two picks; S: scale by the factor; P: previous view.</summary>
        public bool Zoom(string mode, object a, object b)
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

        public void Cancel() => doc.Control?.CancelAction();
        public void Cancel1() => doc.Control?.CancelAction();
    }
}
