// Stand-in for VectorDraw.Professional.Control.VectorDrawBaseControl: a WinForms control that paints
// the active layout with System.Drawing at the document's zoom and pan, turns mouse input into
// the points the running action asks for, and asks in a plain prompt for a string a command is not given.
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.Control
{
    public delegate void ActionStartEventHandler(object sender, string actionName, ref bool cancel);
    public delegate void ActionEndEventHandler(object sender, string actionName);
    public delegate void ActionDrawEventHandler(object sender, object action, bool isHideMode, ref bool cancel);
    public delegate void AfterAddItemEventHandler(object obj);
    public delegate void ProgressEventHandler(object sender, long percent, string message);
    public delegate void MouseWheelEventHandler(MouseEventArgs e, ref bool cancel);
    public delegate void vdKeyEventHandler(KeyEventArgs e, ref bool handled);
    public delegate void DrawFigureEventHandler(object sender, vdRender render, ref bool cancel);
    public delegate void DrawAfterFigureEventHandler(object sender, vdRender render);
    public delegate void AfterModifyObjectEventHandler(object sender, string propertyName);

    public class VectorDrawBaseControl : UserControl
    {
        BaseAction pending;
        Point? panFrom;

        public event ActionStartEventHandler ActionStart;
        public event ActionEndEventHandler ActionEnd;
        public event ActionDrawEventHandler ActionDraw;
        public event AfterAddItemEventHandler AfterAddItem;
        public event ProgressEventHandler Progress;
        public event MouseWheelEventHandler vdMouseWheel;
        public event vdKeyEventHandler vdKeyDown;
        /// <summary>Raised before each figure is painted (sender: the figure); cancel skips it.</summary>
        public event DrawFigureEventHandler DrawFigure;
        public event DrawAfterFigureEventHandler DrawAfterFigure;
        /// <summary>Raised after a command moves, copies, rotates, scales or mirrors figures.</summary>
        public event AfterModifyObjectEventHandler AfterModifyObject;

        internal void RaiseAfterModifyObject(object sender, string property) => AfterModifyObject?.Invoke(sender, property);
        public void EnsureDocument() { if (!IsHandleCreated) CreateHandle(); }
        public void Redraw() => Invalidate();
        public void SetCustomMousePointer(Cursor c) => Cursor = c ?? Cursors.Default;
        public Cursor GetCustomMousePointer() => Cursor;

        public VectorDrawBaseControl()
        {
            DoubleBuffered = true;
            ActiveDocument = new vdDocument { Control = this };
        }

        public vdDocument ActiveDocument { get; }
        public bool DisableVdrawDxf { get; set; }
        public bool EnableAutoGripOn { get; set; }
        /// <summary>The action waiting for a point, or null.</summary>
        internal BaseAction ActiveAction => pending;

        internal void RaiseAfterAddItem(object item) => AfterAddItem?.Invoke(item);
        internal void RaiseActionStart(string name, ref bool cancel) => ActionStart?.Invoke(this, name, ref cancel);
        internal void RaiseActionEnd(string name) => ActionEnd?.Invoke(this, name);
        internal void RaiseActionDraw(object action, ref bool cancel) => ActionDraw?.Invoke(this, action, false, ref cancel);
        internal void RaiseProgress(long percent, string message) => Progress?.Invoke(this, percent, message);

        /// <summary>Runs the action until a click gives its point or it is cancelled, pumping messages meanwhile.</summary>
        internal StatusCode WaitForAction(BaseAction action)
        {
            bool cancel = false;
            ActiveDocument.RaiseActionStart(action.Name, ref cancel);
            if (cancel) return StatusCode.Cancel;
            var outer = pending;
            pending = action;
            action.Status = StatusCode.UNDEFINED;
            while (action.Status == StatusCode.UNDEFINED && !IsDisposed && IsHandleCreated)
            {
                Application.DoEvents();
                if (action.Status == StatusCode.UNDEFINED) System.Threading.Thread.Sleep(10);
            }
            if (action.Status == StatusCode.UNDEFINED) action.Status = StatusCode.Cancel;
            pending = outer;
            if (action.Status == StatusCode.Success) ActiveDocument.RaiseActionFinish(action);
            ActiveDocument.RaiseActionEnd(action.Name);
            Invalidate();
            return action.Status;
        }

        /// <summary>Asks for a string in a plain prompt (a text box, OK and Cancel); null when it is cancelled.</summary>
        internal string AskString(string prompt)
        {
            using (var f = new System.Windows.Forms.Form { Text = prompt, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 70) })
            {
                var box = new TextBox { Left = 10, Top = 10, Width = 280 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 130, Top = 38 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 215, Top = 38 };
                f.Controls.AddRange(new System.Windows.Forms.Control[] { box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                return f.ShowDialog(this) == DialogResult.OK ? box.Text : null;
            }
        }

        /// <summary>Disposed from another thread than its own (a finalizer's, as a parent's Dispose(false) may do), it is
        /// disposed as a finalizer is: Mono's Dispose(true) would dispose its double buffer there, which then fails in
        /// its own finalizer, already due (a fatal exception at the program's exit).</summary>
        protected override void Dispose(bool disposing) => base.Dispose(disposing && !InvokeRequired);

        internal void CancelAction()
        {
            if (pending != null && pending.Status == StatusCode.UNDEFINED) pending.Status = StatusCode.Cancel;
        }

        /// <summary>Lets code (or a test) give the running action its point, as a click would.</summary>
        internal void PostPoint(gPoint p)
        {
            if (pending == null) return;
            pending.Value = p; pending.MouseLocation = p; pending.Status = StatusCode.Success;
        }

        internal gPoint ScreenToWorld(Point s)
        {
            var d = ActiveDocument; double scale = Height > 0 ? Height / d.ViewSize : 1;
            return new gPoint(d.ViewCenter.x + (s.X - Width / 2.0) / scale, d.ViewCenter.y - (s.Y - Height / 2.0) / scale);
        }

        internal double PixelSize => Height > 0 ? ActiveDocument.ViewSize / Height : 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            var d = ActiveDocument; var layout = d.ActiveLayOut;
            e.Graphics.Clear(layout.BkColorEx);
            var painter = new Painter(e.Graphics, Width, Height, d.ViewCenter, d.ViewSize);
            layout.Render.Painter = painter;
            var identity = new Matrix();
            bool stop = false;
            d.RaiseDraw(layout.Render, false, ref stop);
            foreach (vdFigure f in layout.Entities)
            {
                if (stop || f.Deleted || f.visibility != vdFigure.VisibilityEnum.Visible || (f.Layer != null && f.Layer.Frozen)) continue;
                bool skip = false;
                DrawFigure?.Invoke(f, layout.Render, ref skip);
                if (skip) continue;
                f.Draw(painter, identity, null);
                DrawAfterFigure?.Invoke(f, layout.Render);
                if (f.ShowGrips) DrawGrips(painter, f, layout.Render);
            }
            d.RaiseDraw(layout.Render, true, ref stop);
            if (pending is ActionGetRefPoint r)
            {
                if (r.ReferencePoint != null) painter.Line(new gPoints { r.ReferencePoint, r.MouseLocation }, Color.Gray, 0, false);
                r.Render = layout.Render;
                bool cancel = false;
                d.RaiseActionDraw(r, ref cancel);
            }
            layout.Render.Painter = null;
            base.OnPaint(e);
        }

        /// <summary>A click with no action running selects the figure under it into the grip selection "VDGRIPSET_1".</summary>
        void PickGrips(Point at, bool add)
        {
            // Any left click with no action running selects grips here, whether or not
            // EnableAutoGripOn is set. In VectorDraw, a click shows grips only while automatic
            // grip selection is on.
            var d = ActiveDocument;
            var set = d.Selections.Add("VDGRIPSET_1");
            if (!add) { foreach (vdFigure f in set) f.ShowGrips = false; set.Clear(); }
            var hit = d.ActiveLayOut.GetEntityFromPoint(at, d.ActiveRender.GlobalProperties.PickSize, false, d.LockLayerMethod);
            if (hit != null) { hit.ShowGrips = true; set.AddItem(hit); }
            d.RaiseGripSelectionModified(set);
            Invalidate();
        }

        void DrawGrips(Painter p, vdFigure f, vdRender r)
        {
            bool cancel = false;
            ActiveDocument.RaiseFigureDrawGrips(f, r, ref cancel);
            if (cancel) return;
            var pts = f.GetGripPoints();
            ActiveDocument.RaiseGetGripPoints(f, pts, ref cancel);
            if (cancel) return;
            double h = r.GlobalProperties.GripSize * p.PixelSize / 2;
            foreach (var g in pts)
                p.Line(new gPoints { new gPoint(g.x - h, g.y - h), new gPoint(g.x + h, g.y - h), new gPoint(g.x + h, g.y + h), new gPoint(g.x - h, g.y + h) }, r.GlobalProperties.GripColor, 0, true);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (panFrom != null)
            {
                var a = ScreenToWorld(panFrom.Value); var b = ScreenToWorld(e.Location);
                ActiveDocument.ViewCenter = ActiveDocument.ViewCenter + (a - b); panFrom = e.Location; Invalidate();
            }
            if (pending != null) { pending.MouseLocation = Snap(ScreenToWorld(e.Location)); pending.Ortho = ActiveDocument.OrthoMode; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Middle) panFrom = e.Location;
            else if (e.Button == MouseButtons.Left && pending != null)
            {
                pending.MouseLocation = Snap(ScreenToWorld(e.Location)); pending.Ortho = ActiveDocument.OrthoMode;
                PostPoint(pending.OrthoPoint);
            }
            else if (e.Button == MouseButtons.Left) PickGrips(e.Location, (ModifierKeys & (Keys.Shift | Keys.Control)) != 0);
            else if (e.Button == MouseButtons.Right) CancelAction();
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); if (e.Button == MouseButtons.Middle) panFrom = null; }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            bool cancel = false;
            vdMouseWheel?.Invoke(e, ref cancel);
            if (cancel) return;
            var at = ScreenToWorld(e.Location); var d = ActiveDocument;
            // The zoom step is fixed at 1.2 per wheel notch, and the document's
            // MouseWheelZoomScale is never read. VectorDraw takes its wheel zoom factor from that
            // property.
            double f = e.Delta > 0 ? 1 / 1.2 : 1.2;
            d.ViewCenter = at + (d.ViewCenter - at) * f; d.ViewSize *= f;
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool handled = false;
            vdKeyDown?.Invoke(e, ref handled);
            if (!handled && e.KeyCode == Keys.Escape) CancelAction();
            base.OnKeyDown(e);
        }

        /// <summary>With an object snap mode on, moves the point to the nearest figure vertex within the pick size.</summary>
        gPoint Snap(gPoint p)
        {
            var d = ActiveDocument;
            if (d.OsnapMode == Constants.OsnapMode.NONE) return p;
            // Every mode other than NONE snaps the same way here: to the nearest vertex of any
            // curve, within the pick size. So MID, CEN, PER and the other modes do not find
            // midpoints, centres or perpendicular feet, as VectorDraw's object snaps do.
            double tol = d.ActiveRender.GlobalProperties.PickSize * PixelSize, best = tol;
            gPoint r = p;
            foreach (vdFigure f in d.ActiveLayOut.Entities)
                if (!f.Deleted)
                    foreach (var c in f.Curves())
                        foreach (var q in c) { double dist = q.Distance2D(p); if (dist < best) { best = dist; r = q.Clone(); } }
            return r;
        }
    }
}
