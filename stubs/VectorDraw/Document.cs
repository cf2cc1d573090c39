// Stand-in for VectorDraw.Professional.vdObjects.vdDocument and its undo history
// (VectorDraw.Professional.UndoRedo): the document model that holds layers, line types, text
// styles, blocks, images, layouts, selections and the view, raises the action events, and saves
// and opens itself through the stand-in's own file writer.
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.UndoRedo;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.UndoRedo
{
    public class PropertyValue
    {
        public PropertyValue(object owner, string name, object value) { ObjectOfProperty = owner; PropertyName = name; Value = value; }
        public object ObjectOfProperty { get; }
        public string PropertyName { get; }
        public object Value { get; }
    }

    public class UndoHistory
    {
        public Stack<PropertyValue> UndoStackCollection { get; } = new Stack<PropertyValue>();
        public bool Enabled { get; set; } = true;
        public PropertyValue LatestUndoHistoryValue => UndoStackCollection.Count > 0 ? UndoStackCollection.Peek() : null;
        public bool CanUndo => UndoStackCollection.Count > 0;

        internal vdObjects.vdDocument Document;
        public void StoreUndoGroup(bool open) => Store(new vdObjects.UndoGroup(), "Group", open);
        internal void Store(object owner, string name, object value)
        {
            if (Enabled && (Document == null || Document.RaiseUndoStore(owner, name, value))) UndoStackCollection.Push(new PropertyValue(owner, name, value));
        }
        public void Clear() => UndoStackCollection.Clear();

        /// <summary>Takes back the latest step: a whole group when the top is a closing group marker.</summary>
        internal bool Undo()
        {
            // Only AddItem, RemoveItem, Transform and Deleted entries are reversed here. Popped
            // entries are dropped, with no redo stack. VectorDraw's undo history also restores
            // other stored property values and can redo.
            if (!CanUndo) return false;
            bool was = Enabled; Enabled = false;
            int depth = 0;
            do
            {
                var pv = UndoStackCollection.Pop();
                if (pv.PropertyName == "Group") depth += (bool)pv.Value ? -1 : 1;
                else if (pv.ObjectOfProperty is vdEntities ents && pv.Value is vdFigure f)
                {
                    if (pv.PropertyName == "AddItem") ents.RemoveItem(f); else if (pv.PropertyName == "RemoveItem") ents.AddItem(f);
                }
                else if (pv.ObjectOfProperty is vdFigure fig && pv.PropertyName == "Transform" && pv.Value is Matrix m) fig.Transformby(m.GetInvertion());
                else if (pv.ObjectOfProperty is vdFigure fd && pv.PropertyName == "Deleted") fd.Deleted = (bool)pv.Value;
            } while (depth > 0 && CanUndo);
            Enabled = was;
            return true;
        }
    }
}

namespace VectorDraw.Professional.vdObjects
{
    public class vdPalette
    {
        public Color Forground { get; set; } = Color.Black;
        public Color Background { get; set; } = Color.White;
        /// <summary>Sets the background and picks a foreground that contrasts with it.</summary>
        public void SetBkColorFixForground(Color back) { Background = back; Forground = back.GetBrightness() > 0.5f ? Color.Black : Color.White; }
    }

    /// <summary>The undo entry that opens (value true) or closes (false) an undo group.</summary>
    public class UndoGroup
    {
    }

    /// <summary>Point input for code that asks the user for points directly.</summary>
    public class vdActionUtility
    {
        readonly vdDocument doc;
        internal vdActionUtility(vdDocument doc) { this.doc = doc; }

        public global::VectorDraw.Actions.StatusCode getUserPoint(out gPoint p) => doc.CommandAction.GetPoint(null, out p);
        public object getUserPoint() { doc.CommandAction.GetPoint(null, out var p); return p; }
        /// <summary>A point picked with a rubber band from the reference point, or null.</summary>
        public object getUserRefPointLine(gPoint reference) { doc.CommandAction.GetPoint(reference, out var p); return p; }
        /// <summary>Two picks: the view moves by the distance between them.</summary>
        public object getUserPan() { doc.CommandAction.Pan(); return null; }
    }

    public partial class vdDocument : vdPrimary
    {
        public delegate void ActionFinishEventHandler(object sender, object action);
        public delegate void ActionStartEventHandler(object sender, string actionName, ref bool cancel);
        public delegate void ActionEndEventHandler(object sender, string actionName);
        public delegate void ActionErrorEventHandler(object sender, string actionName);
        public delegate void ActionDrawEventHandler(object sender, object action, bool isHideMode, ref bool cancel);
        public delegate void AfterAddItemEventHandler(object obj);
        public delegate void GripSelectionModifiedEventHandler(object sender, vdLayout layout, vdSelection gripSelection);
        public delegate void FigureDrawGripsEventHandler(object sender, vdRender render, ref bool cancel);
        public delegate void GetGripPointsEventHandler(object sender, gPoints gripPoints, ref bool cancel);
        public delegate void UndoStoreValueEventHandler(object sender, bool isRedo, object propObject, string propName, object value, ref bool cancel);
        public delegate void DrawEventHandler(object sender, vdRender render, ref bool cancel);

        public event FigureDrawGripsEventHandler OnFigureDrawGrips;
        public event GetGripPointsEventHandler OnGetGripPoints;
        public event UndoStoreValueEventHandler OnUndoStoreValue;
        public event DrawEventHandler OnDraw;
        public event DrawEventHandler OnDrawOverAll;

        public event ActionFinishEventHandler ActionFinish;
        public event ActionStartEventHandler ActionStart;
        public event ActionEndEventHandler ActionEnd;
        public event ActionErrorEventHandler ActionError;
        public event ActionDrawEventHandler OnActionDraw;
        public event AfterAddItemEventHandler OnAfterAddItem;
        public event GripSelectionModifiedEventHandler GripSelectionModified;

        vdLayout activeLayout;
        internal Control.VectorDrawBaseControl Control;

        public vdDocument()
        {
            SetUnRegisterDocument(this);
            UndoHistory.Document = this;
            Layers.Owner = this; Blocks.Owner = this; Images.Owner = this; Selections.Owner = this;
            Model = new vdLayout { Name = "Model" };
            Model.SetUnRegisterDocument(this);
            Model.Entities.Owner = this;
            LayOuts.RawAdd(Model);
            New();
        }

        public vdLayers Layers { get; } = new vdLayers();
        public vdLineTypes LineTypes { get; } = new vdLineTypes();
        public vdTextstyles TextStyles { get; } = new vdTextstyles();
        public vdBlocks Blocks { get; } = new vdBlocks();
        public vdImages Images { get; } = new vdImages();
        internal vdLayouts LayOuts { get; } = new vdLayouts();
        public vdSelections Selections { get; } = new vdSelections();
        public vdLayout Model { get; }
        public vdLayout ActiveLayOut { get => activeLayout ?? Model; set => activeLayout = value; }
        public vdLayer ActiveLayer { get; set; }
        public vdLineType ActiveLineType { get; set; }
        public vdTextstyle ActiveTextStyle { get; set; }
        public vdColor ActivePenColor { get; set; } = new vdColor { ByLayer = true };
        public VdConstLineWeight ActiveLineWeight { get; set; } = VdConstLineWeight.vdLnWtByLwDefault;
        public vdHatchProperties ActiveHatchProperties { get; set; } = new vdHatchProperties();
        public vdPalette Palette { get; } = new vdPalette();
        public UndoHistory UndoHistory { get; } = new UndoHistory();
        public vdCommandAction CommandAction => commandAction ?? (commandAction = new vdCommandAction(this));
        vdCommandAction commandAction;
        public string FileName { get; set; } = string.Empty;
        public bool IsModified { get; set; }
        public vdRender.RenderingQualityMode RenderingQuality { get; set; }
        public vdRender ActiveRender => ActiveLayOut.Render;
        public vdLayout ActionLayout => ActiveLayOut;
        public vdActionUtility ActionUtility => actionUtility ?? (actionUtility = new vdActionUtility(this));
        vdActionUtility actionUtility;
        public GlobalRenderProperties GlobalRenderProperties { get; } = new GlobalRenderProperties();
        public vdDimstyle ActiveDimStyle { get; set; } = new vdDimstyle { Name = "Standard" };
        public double ActivePenWidth { get; set; }
        /// <summary>Drawing coordinates to control pixels.</summary>
        public Matrix World2PixelMatrix => ActiveRender.CurrentMatrix;
        public Stack<bool> FreezeEntityDrawEvents { get; } = new Stack<bool>();

        // Settings the program sets; the stand-in keeps their values.
        public bool EnableAutoGripOn { get; set; }
        public bool ShowUCSAxis { get; set; }
        public bool GridMode { get; set; }
        public double GridSpaceX { get; set; } = 1;
        public double GridSpaceY { get; set; } = 1;
        public bool SnapMode { get; set; }
        public double SnapSpaceX { get; set; } = 1;
        public double SnapSpaceY { get; set; } = 1;
        public bool OrthoMode { get; set; }
        public Constants.OsnapMode osnapMode { get => OsnapMode; set => OsnapMode = value; }
        public int PointStyleMode { get; set; }
        public double PointStyleSize { get; set; }
        public double MouseWheelZoomScale { get; set; } = 1.2;
        public int ImageSaveSize { get; set; }
        public bool EnableAutoFocus { get; set; }
        public bool EnableUrls { get; set; }
        public bool FreezeActions { get; set; }

        /// <summary>The drawing point under a control pixel (the mouse position when called without one).</summary>
        public gPoint CursorPosCCS(Point p) => ActiveRender.Pixel2View(p);
        public gPoint CCS_CursorPos() => Control == null ? new gPoint() : CursorPosCCS(Control.PointToClient(System.Windows.Forms.Cursor.Position));

        public bool ZoomExtents() => CommandAction.Zoom("E", null, null);
        public bool ZoomAll() => CommandAction.Zoom("A", null, null);
        public bool ZoomPrevious() => CommandAction.Zoom("P", null, null);
        public bool ZoomScale(double f) => CommandAction.Zoom("S", f, null);
        public bool ZoomWindow(gPoint a, gPoint b) => CommandAction.Zoom("W", a, b);

        /// <summary>Drops the figures marked Deleted from every layout and block.</summary>
        public void ClearEraseItems()
        {
            foreach (vdLayout l in LayOuts) foreach (var f in l.Entities.ToList()) if (f.Deleted) l.Entities.RawRemove(f);
            foreach (vdBlock b in Blocks) foreach (var f in b.Entities.ToList()) if (f.Deleted) b.Entities.RawRemove(f);
        }
        public void ClearAll() => New();
        public void GarbageCollector() => ClearEraseItems();
        public void Dispose() { foreach (vdImageDef i in Images) i.Dispose(); }

        /// <summary>The blocks inserted in the layouts, directly or inside other blocks.</summary>
        public vdBlocks GetUsedBlocks()
        {
            var r = new vdBlocks();
            void Walk(IEnumerable<vdFigure> ents) { foreach (var f in ents) if (f is vdFigures.vdInsert i && i.Block != null && !r.Contains(i.Block)) { r.RawAdd(i.Block); Walk(i.Block.Entities); } }
            foreach (vdLayout l in LayOuts) Walk(l.Entities);
            return r;
        }

        internal bool RaiseUndoStore(object owner, string name, object value)
        {
            // isRedo is always false here, since this history has no redo.
            bool cancel = false; OnUndoStoreValue?.Invoke(this, false, owner, name, value, ref cancel); return !cancel;
        }
        internal void RaiseDraw(vdRender r, bool overAll, ref bool cancel) { if (overAll) OnDrawOverAll?.Invoke(this, r, ref cancel); else OnDraw?.Invoke(this, r, ref cancel); }
        internal void RaiseFigureDrawGrips(vdFigure f, vdRender r, ref bool cancel) => OnFigureDrawGrips?.Invoke(f, r, ref cancel);
        internal void RaiseGetGripPoints(vdFigure f, gPoints pts, ref bool cancel) => OnGetGripPoints?.Invoke(f, pts, ref cancel);

        /// <summary>View: drawing point at the centre of the control and drawing height shown.</summary>
        internal gPoint ViewCenter { get; set; } = new gPoint();
        public double ViewSize { get; set; } = 100;
        internal readonly Stack<Tuple<gPoint, double>> ViewHistory = new Stack<Tuple<gPoint, double>>();

        /// <summary>Empties the document and sets up layer "0", the continuous line types and the standard text style.</summary>
        public void New()
        {
            Layers.Clear(); LineTypes.Clear(); TextStyles.Clear(); Blocks.Clear(); Images.Clear(); Selections.Clear();
            Model.Entities.Clear();
            LayOuts.Clear(); LayOuts.RawAdd(Model); activeLayout = null;
            UndoHistory.Clear();
            var l0 = new vdLayer { Name = "0" }; l0.SetUnRegisterDocument(this); Layers.RawAdd(l0); ActiveLayer = l0;
            foreach (var n in StandardLineTypes())
            {
                var lt = new vdLineType { Name = n.Key, Segments = n.Value }; lt.SetUnRegisterDocument(this); LineTypes.RawAdd(lt);
            }
            ActiveLineType = LineTypes.FindName("BYLAYER");
            Selections.Add("VDGRIPSET_1");
            var ts = new vdTextstyle { Name = "Standard" }; ts.SetUnRegisterDocument(this); TextStyles.RawAdd(ts); ActiveTextStyle = ts;
            FileName = string.Empty;
        }

        /// <summary>ByLayer, ByBlock, Continuous and numbered dash patterns, so index lookups find a line type.</summary>
        static IEnumerable<KeyValuePair<string, double[]>> StandardLineTypes()
        {
            yield return new KeyValuePair<string, double[]>("BYLAYER", new double[0]);
            yield return new KeyValuePair<string, double[]>("BYBLOCK", new double[0]);
            yield return new KeyValuePair<string, double[]>("CONTINUOUS", new double[0]);
            yield return new KeyValuePair<string, double[]>("DPIDASH", new double[] { 0.5, -0.25 });
            yield return new KeyValuePair<string, double[]>("DPIDOT", new double[] { 0, -0.25 });
            yield return new KeyValuePair<string, double[]>("DPIDASHDOT", new double[] { 0.5, -0.25, 0, -0.25 });
            for (int i = 1; i <= 40; i++) yield return new KeyValuePair<string, double[]>("DASH" + i, new double[] { 0.1 * (1 + i % 5), -0.05 * (1 + i % 3) });
        }

        internal void ItemAdded(object collection, object item)
        {
            if (item is vdPrimary p && p.Document == null) p.SetUnRegisterDocument(this);
            if (collection is vdEntities ents && !(collection is vdSelection))
            {
                UndoHistory.Store(ents, "AddItem", item);
                IsModified = true;
                OnAfterAddItem?.Invoke(item);
                Control?.RaiseAfterAddItem(item);
            }
        }

        internal void ItemRemoved(object collection, object item, int index)
        {
            if (collection is vdEntities ents && !(collection is vdSelection)) { UndoHistory.Store(ents, "RemoveItem", item); IsModified = true; }
        }

        public void Redraw(bool all) { Control?.Invalidate(); }

        /// <summary>An empty or "cancel" command string ends the action in progress.</summary>
        public bool SendCommandActionString(string command)
        {
            // The command string is ignored, and any call cancels the running action. In
            // VectorDraw, the string is handed to the command line as if typed.
            Control?.CancelAction();
            return true;
        }

        internal void RaiseActionStart(string name, ref bool cancel) { ActionStart?.Invoke(this, name, ref cancel); Control?.RaiseActionStart(name, ref cancel); }
        internal void RaiseActionEnd(string name) { ActionEnd?.Invoke(this, name); Control?.RaiseActionEnd(name); }
        internal void RaiseActionError(string name) => ActionError?.Invoke(this, name);
        internal void RaiseActionFinish(object action) => ActionFinish?.Invoke(this, action);
        internal void RaiseActionDraw(object action, ref bool cancel) { OnActionDraw?.Invoke(this, action, false, ref cancel); Control?.RaiseActionDraw(action, ref cancel); }
        internal void RaiseGripSelectionModified(vdSelection s) => GripSelectionModified?.Invoke(this, ActiveLayOut, s);

        public bool Open(string fileName)
        {
            bool ok = Serialize.vdXml.Load(this, fileName);
            if (ok) { FileName = fileName; IsModified = false; CommandAction.Zoom("E", null, null); }
            return ok;
        }

        public bool SaveAs(string fileName) => SaveAs(fileName, null, null);

        /// <summary>Writes the drawing: DXF for .dxf/.dwg names or DXF* types, a picture for EMF/WMF/JPG/BMP/PNG, a PDF page for PDF,
        /// and the stand-in's XML model for every other name (.vdcl, .vdml, ...).</summary>
        public bool SaveAs(string fileName, Image preview, string type)
        {
            string ext = System.IO.Path.GetExtension(fileName ?? "").TrimStart('.').ToUpperInvariant();
            string key = (type ?? ext).ToUpperInvariant();
            try
            {
                // A .dwg name gets DXF text here, where VectorDraw writes a DWG file.
                if (key.StartsWith("DXF") || ext == "DXF" || ext == "DWG" || key == "HPG") return Serialize.DxfWriter.Write(this, fileName);
                if (key == "PDF") return Serialize.PdfWriter.Write(this, fileName);
                if (key == "EMF" || key == "WMF" || key == "JPG" || key == "BMP" || key == "PNG") return Serialize.ImageWriter.Write(this, fileName, key);
                bool ok = Serialize.vdXml.Save(this, fileName);
                if (ok && type == null) { FileName = fileName; IsModified = false; }
                return ok;
            }
            catch (System.IO.IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }
    }
}

namespace VectorDraw.Professional.vdObjects
{
    public partial class vdDocument
    {
        public enum LockLayerMethodEnum { DoNothing = 0, DisableAll = 1 }
        public LockLayerMethodEnum LockLayerMethod { get; set; }
        public Constants.OsnapMode OsnapMode { get; set; }
    }
}

namespace VectorDraw.Professional.vdPrimaries
{
    public partial class vdLayout
    {
        /// <summary>The topmost figure with an outline within pickSize pixels of the control pixel, or null.</summary>
        public vdFigure GetEntityFromPoint(System.Drawing.Point pixel, int pickSize, bool onlyVisible, vdObjects.vdDocument.LockLayerMethodEnum lockMethod = vdObjects.vdDocument.LockLayerMethodEnum.DoNothing)
            => GetEntityFromPoint(Render.Pixel2View(pixel), pickSize, lockMethod);

        internal vdFigure GetEntityFromPoint(gPoint p, int pickSize, vdObjects.vdDocument.LockLayerMethodEnum lockMethod)
        {
            double tol = pickSize * Render.PixelSize;
            for (int i = Entities.Count - 1; i >= 0; i--)
            {
                var f = Entities[i];
                if (f.Deleted || (f.Layer != null && (f.Layer.Frozen || (f.Layer.Lock && lockMethod == vdObjects.vdDocument.LockLayerMethodEnum.DisableAll)))) continue;
                foreach (var c in f.Curves())
                    for (int k = 0; k < c.Count; k++)
                        if (SegDist(p, c[k], c[Math.Min(k + 1, c.Count - 1)]) <= tol) return f;
                if (f.HatchProperties != null && f.HatchProperties.FillMode != Constants.VdConstFill.VdFillModeNone && f.BoundingBox.PointInBox(p)) return f;
            }
            return null;
        }

        static double SegDist(gPoint p, gPoint a, gPoint b)
        {
            double dx = b.x - a.x, dy = b.y - a.y, l = dx * dx + dy * dy;
            double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.x - a.x) * dx + (p.y - a.y) * dy) / l));
            return p.Distance2D(new gPoint(a.x + t * dx, a.y + t * dy));
        }
    }
}
