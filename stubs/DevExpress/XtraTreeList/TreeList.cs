// Stand-in for DevExpress.XtraTreeList.TreeList with its options, appearances, events (FocusedNodeChanged,
// GetStateImage, BeforeDragNode, ShowingEditor/HiddenEditor), hit info and enums: a Windows Forms TreeView
// shows the nodes, each with the texts of the visible columns. Nodes come from AppendNode (unbound) or
// from DataSource records linked by their ID / ParentID up to RootValue. The look is stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single, Multiple }
    public enum DropNodesMode { Default, Standard, Advanced }
    public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The old node is dropped, so these args have no OldNode. In DevExpress, the
        /// FocusedNodeChanged args carry OldNode beside Node.
        /// </summary>
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public partial class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int nodeImageIndex) { Node = node; NodeImageIndex = nodeImageIndex; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
    public partial class BeforeDragNodeEventArgs : EventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public bool CanDrag { get; set; } = true;
    }
    /// <summary>What lies under a point of a tree list.</summary>
    public partial class TreeListHitInfo
    {
        /// <summary>
        /// Only the node under the point is filled in. A DevExpress TreeListHitInfo also tells the
        /// column and the kind of element that was hit, which this stub lacks.
        /// </summary>
        public TreeListNode Node { get; internal set; }
    }

    public partial class TreeListOptionsBehavior
    {
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool Editable { get; set; } = true;
        public TreeListEditorShowMode EditorShowMode { get; set; }
        public bool PopulateServiceColumns { get; set; }
    }
    public partial class TreeListOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
    public partial class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public partial class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowExpandCollapseItems { get; set; } = true;
    }
    public partial class TreeListOptionsNavigation
    {
        public bool AutoFocusNewNode { get; set; }
        public bool AutoMoveRowFocus { get; set; }
    }
    public partial class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public DropNodesMode DropNodesMode { get; set; }
    }
    public partial class TreeListOptionsPrint
    {
        public bool PrintFilledTreeIndent { get; set; }
    }
    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }
    /// <summary>The selected nodes: the focused one.</summary>
    public partial class TreeListMultiSelection : ReadOnlyCollectionBase
    {
        internal TreeListMultiSelection(TreeListNode node) { if (node != null) InnerList.Add(node); }
        public TreeListNode this[int index] => (TreeListNode)InnerList[index];
    }

    public partial class TreeList : BaseControl
    {
        readonly TreeView tv = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
        TreeListNode focused;
        object dataSource;
        int unboundLoad, nextId;
        bool syncing;
        Func<TreeListNode, bool> filter;
        object stateImages, selectImages;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Controls.Add(tv);
            Size = new Size(200, 200);
            tv.AfterSelect += (s, e) => { if (!syncing) FocusedNode = (e.Node?.Tag as TreeListNode); };
            tv.AfterExpand += (s, e) => { if (e.Node.Tag is TreeListNode n) n.expanded = true; };
            tv.AfterCollapse += (s, e) => { if (e.Node.Tag is TreeListNode n) n.expanded = false; };
            tv.BeforeLabelEdit += (s, e) => { if (!tv.LabelEdit) e.CancelEdit = true; };
            tv.AfterLabelEdit += OnAfterLabelEdit;
            tv.ItemDrag += OnItemDrag;
            tv.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) FocusedNode = e.Node.Tag as TreeListNode; };
            tv.MouseDown += (s, e) => OnMouseDown(e);
            tv.MouseUp += (s, e) => OnMouseUp(e);
            tv.MouseMove += (s, e) => OnMouseMove(e);
            tv.MouseClick += (s, e) => OnMouseClick(e);
            tv.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            tv.Click += (s, e) => OnClick(e);
            tv.DoubleClick += (s, e) => OnDoubleClick(e);
            tv.MouseEnter += (s, e) => OnMouseEnter(e);
            tv.MouseLeave += (s, e) => OnMouseLeave(e);
            tv.KeyDown += (s, e) => OnKeyDown(e);
            tv.KeyUp += (s, e) => OnKeyUp(e);
            tv.KeyPress += (s, e) => OnKeyPress(e);
            tv.DragEnter += (s, e) => OnDragEnter(e);
            tv.DragOver += (s, e) => OnDragOver(e);
            tv.DragDrop += (s, e) => OnDragDrop(e);
            tv.DragLeave += (s, e) => OnDragLeave(e);
            tv.GiveFeedback += (s, e) => OnGiveFeedback(e);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatConditionCollection FormatConditions { get; } = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatConditionCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int FixedLineWidth { get; set; }
        public int TreeLevelWidth { get => tv.Indent; set => tv.Indent = Math.Max(value, 5); }
        public object ColumnsImageList { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// The key and parent fields are fixed constants here. In DevExpress, KeyFieldName and
        /// ParentFieldName are settable properties whose defaults are these same two names.
        /// </summary>
        const string KeyFieldName = "ID", ParentFieldName = "ParentID";
        public object RootValue { get; set; } = 0;
        /// <summary>The images of the nodes (ImageIndex, SelectImageIndex): an ImageList or an ImageCollection.</summary>
        public object SelectImageList { get => selectImages; set { selectImages = value; NodesChanged(); } }
        /// <summary>The images GetStateImage picks from.</summary>
        public object StateImageList { get => stateImages; set { stateImages = value; NodesChanged(); } }
        static ImageList Images(object o) => o as ImageList ?? (o as ImageCollection)?.ImageList;
        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; tv.AllowDrop = value; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler HiddenEditor;

        // ---- nodes ----
        internal int NewId() => nextId++;
        public void BeginUnboundLoad() => unboundLoad++;
        public void EndUnboundLoad() { if (unboundLoad > 0) unboundLoad--; RefreshView(); }
        /// <summary>Adds a node with the given values (one per column, or a single value) under a parent node.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this) { Values = nodeData as object[] ?? new[] { nodeData } };
            (parentNode?.Nodes ?? Nodes).Append(node);
            if (unboundLoad == 0) RefreshView();
            if (OptionsNavigation.AutoFocusNewNode && unboundLoad == 0) FocusedNode = node;
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public void DeleteNode(TreeListNode node)
        {
            // Only the node is removed and a bound record stays in the data source. In DevExpress,
            // deleting a node of a bound tree list deletes its record as well.
            if (node == null) return;
            bool wasFocused = IsInside(focused, node);
            (node.ParentNode?.Nodes ?? Nodes).Remove(node);
            if (wasFocused) FocusedNode = null;
            RefreshView();
        }
        static bool IsInside(TreeListNode n, TreeListNode ancestor)
        {
            for (; n != null; n = n.ParentNode) if (n == ancestor) return true;
            return false;
        }
        /// <summary>Moves a node under another one (null: to the root); false when the target is inside the node.</summary>
        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            if (sourceNode == null || IsInside(destinationNode, sourceNode)) return false;
            (sourceNode.ParentNode?.Nodes ?? Nodes).Remove(sourceNode);
            (destinationNode?.Nodes ?? Nodes).Append(sourceNode);
            if (sourceNode.Record != null && destinationNode?.Record != null)
                SetRecordValue(sourceNode.Record, ParentFieldName, GetRecordValue(destinationNode.Record, KeyFieldName));
            RefreshView();
            return true;
        }
        internal IEnumerable<TreeListNode> AllNodes() => Nodes.SelectMany(n => n.Self());
        internal TreeListNode FindNodeByID(int nodeId) => AllNodes().FirstOrDefault(n => n.Id == nodeId);
        /// <summary>The node whose record has this KeyFieldName value.</summary>
        public TreeListNode FindNodeByKeyID(object keyId) => AllNodes().FirstOrDefault(n => n.Record != null && SameKey(GetRecordValue(n.Record, KeyFieldName), keyId));
        public object GetDataRecordByNode(TreeListNode node) => node?.Record;
        static bool SameKey(object a, object b) => Equals(a, b) || (a != null && b != null && Convert.ToString(a) == Convert.ToString(b));

        // ---- data source ----
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { if (!syncing) RefreshDataSource(); }
        internal static object GetRecordValue(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            var p = TypeDescriptor.GetProperties(record).Find(field, true);
            return p?.GetValue(record);
        }
        internal void SetRecordValue(object record, string field, object value)
        {
            var p = TypeDescriptor.GetProperties(record).Find(field, true);
            if (p == null || p.IsReadOnly) return;
            syncing = true;
            try { p.SetValue(record, value ?? (record is System.Data.DataRowView ? DBNull.Value : null)); }
            finally { syncing = false; }
        }
        /// <summary>Builds the nodes from the data source again, keeping the focused record focused.</summary>
        public void RefreshDataSource()
        {
            if (dataSource == null) { if (Nodes.Count > 0 && Nodes.All(n => n.Record != null)) { Nodes.Clear(); FocusedNode = null; } return; }
            object focusedRecord = focused?.Record;
            var list = ListBindingHelper.GetList(dataSource) as IList ?? (dataSource as IEnumerable)?.Cast<object>().ToList();
            Nodes.ClearSilently();
            if (list != null)
            {
                var records = list.Cast<object>().ToList();
                if (Columns.Count == 0 && records.Count > 0) PopulateColumns(records[0]);
                var byKey = new Dictionary<string, TreeListNode>();
                var all = records.Select(r => new TreeListNode(this) { Record = r }).ToList();
                foreach (var n in all)
                {
                    string k = Convert.ToString(GetRecordValue(n.Record, KeyFieldName));
                    if (k != "" && !byKey.ContainsKey(k)) byKey[k] = n;
                }
                foreach (var n in all)
                {
                    object parent = GetRecordValue(n.Record, ParentFieldName);
                    string pk = Convert.ToString(parent);
                    if (parent != null && !SameKey(parent, RootValue) && byKey.TryGetValue(pk, out var p) && p != n && !IsInside(p, n)) p.Nodes.Append(n);
                    else Nodes.Append(n);
                }
            }
            focused = focusedRecord == null ? null : AllNodes().FirstOrDefault(n => n.Record == focusedRecord);
            RefreshView();
            if (focused == null) FocusedNode = Nodes.FirstOrDefault();
        }
        void PopulateColumns(object record)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(record))
            {
                if (!OptionsBehavior.PopulateServiceColumns && (p.Name == KeyFieldName || p.Name == ParentFieldName)) continue;
                Columns.AddField(p.Name).Visible = true;
            }
        }

        // ---- view ----
        /// <summary>Shows the nodes again (texts, images, expansion, focus).</summary>
        internal void RefreshView()
        {
            if (unboundLoad > 0) return;
            syncing = true;
            tv.BeginUpdate();
            try
            {
                tv.Nodes.Clear();
                tv.ImageList = Images(GetStateImage != null && stateImages != null ? stateImages : selectImages ?? stateImages);
                foreach (var n in Nodes) AddView(tv.Nodes, n);
                if (focused?.View != null) tv.SelectedNode = focused.View;
            }
            finally { tv.EndUpdate(); syncing = false; }
        }
        void AddView(TreeNodeCollection into, TreeListNode n)
        {
            n.View = null;
            if (filter != null && !n.Self().Any(filter)) return;
            var v = new TreeNode(NodeText(n)) { Tag = n };
            n.View = v;
            SetImages(n);
            into.Add(v);
            foreach (var c in n.Nodes) AddView(v.Nodes, c);
            if (n.expanded || filter != null) v.Expand();
        }
        void SetImages(TreeListNode n)
        {
            int img = n.ImageIndex, sel = n.SelectImageIndex;
            // A TreeView holds one image per node, so a state index from GetStateImage replaces
            // both the node's image and its selected image here. In DevExpress, the state image is
            // drawn beside the select image.
            if (GetStateImage != null)
            {
                var e = new GetStateImageEventArgs(n, -1);
                GetStateImage(this, e);
                if (e.NodeImageIndex >= 0) img = sel = e.NodeImageIndex;
            }
            n.View.ImageIndex = img < 0 ? 0 : img;
            n.View.SelectedImageIndex = sel < 0 ? n.View.ImageIndex : sel;
        }
        string NodeText(TreeListNode n)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) return Convert.ToString(n.GetValue(0));
            return string.Join("   ", cols.Select(c => n.GetDisplayText(c)).Where(s => s.Length > 0));
        }
        public void RefreshNode(TreeListNode node)
        {
            if (node?.View == null) return;
            node.View.Text = NodeText(node);
            SetImages(node);
        }
        internal void NodeChanged(TreeListNode node) { if (unboundLoad == 0) RefreshNode(node); }
        internal void NodesChanged() { if (unboundLoad == 0) RefreshView(); }
        internal void ExpandView(TreeListNode node, bool expand)
        {
            if (node.View == null) return;
            if (expand) node.View.Expand(); else node.View.Collapse();
        }
        public void ExpandAll() { foreach (var n in AllNodes()) n.expanded = true; tv.ExpandAll(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.expanded = false; tv.CollapseAll(); }
        /// <summary>Shows only the nodes whose column text matches (and their parents); an empty value shows all.</summary>
        public void SetAutoFilterValue(TreeListColumn column, object value, AutoFilterCondition condition)
        {
            string s = Convert.ToString(value) ?? "";
            if (s.Length == 0) filter = null;
            else if (condition == AutoFilterCondition.Equals) filter = n => string.Equals(n.GetDisplayText(column), s, StringComparison.CurrentCultureIgnoreCase);
            else if (condition == AutoFilterCondition.BeginsWith) filter = n => n.GetDisplayText(column).StartsWith(s, StringComparison.CurrentCultureIgnoreCase);
            else filter = n => n.GetDisplayText(column).IndexOf(s, StringComparison.CurrentCultureIgnoreCase) >= 0;
            RefreshView();
        }

        // ---- focus ----
        /// <summary>The focused node; setting it raises FocusedNodeChanged.</summary>
        public TreeListNode FocusedNode
        {
            get => focused;
            set
            {
                if (value == focused) return;
                var old = focused;
                focused = value;
                if (value?.View != null && tv.SelectedNode != value.View) { syncing = true; tv.SelectedNode = value.View; syncing = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }
        public int SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
            return VisibleNodes().IndexOf(node);
        }
        public TreeListMultiSelection Selection => new TreeListMultiSelection(focused);
        List<TreeListNode> VisibleNodes()
        {
            var r = new List<TreeListNode>();
            void Walk(TreeNodeCollection c) { foreach (TreeNode t in c) { r.Add((TreeListNode)t.Tag); if (t.IsExpanded) Walk(t.Nodes); } }
            Walk(tv.Nodes);
            return r;
        }
        public TreeListNode MoveLast() { FocusedNode = AllNodes().LastOrDefault(n => n.View != null) ?? focused; return focused; }
        public TreeListNode MoveLastVisible() { FocusedNode = VisibleNodes().LastOrDefault() ?? focused; return focused; }
        public TreeListNode MovePrevVisible()
        {
            var v = VisibleNodes();
            int i = v.IndexOf(focused);
            if (i > 0) FocusedNode = v[i - 1];
            return focused;
        }
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var t = tv.GetNodeAt(pt.X - tv.Left, pt.Y - tv.Top);
            return new TreeListHitInfo { Node = t?.Tag as TreeListNode };
        }

        // ---- editing: the node text is edited in place, into the first visible column ----
        public void ShowEditor()
        {
            // The label editor opens only through this call: clicks never start editing, and
            // OptionsBehavior.EditorShowMode is ignored. In DevExpress, a cell's editor opens on
            // mouse actions chosen by that mode.
            if (!OptionsBehavior.Editable || focused?.View == null) return;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            tv.LabelEdit = true;
            focused.View.BeginEdit();
        }
        void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            tv.LabelEdit = false;
            if (e.Label != null && e.Node.Tag is TreeListNode n)
            {
                var col = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
                if (col != null) n.SetValue(col, e.Label); else n.SetValue(0, e.Label);
                e.CancelEdit = true;
                BeginInvokeIfCreated(() => RefreshNode(n));
            }
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }
        void BeginInvokeIfCreated(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }

        // ---- drag ----
        void OnItemDrag(object sender, ItemDragEventArgs e)
        {
            // Single and Multiple both drag just the one node, DropNodesMode is ignored, and the
            // stub moves no node on a drop. In DevExpress, nodes dropped inside the tree list are
            // moved by the control itself.
            if (OptionsDragAndDrop.DragNodesMode == DragNodesMode.None || !((e.Item as TreeNode)?.Tag is TreeListNode n)) return;
            var a = new BeforeDragNodeEventArgs(n);
            BeforeDragNode?.Invoke(this, a);
            if (a.CanDrag) tv.DoDragDrop(n, DragDropEffects.Move | DragDropEffects.Copy);
        }

        // ---- export ----
        DevExpress.XtraGrid.TableExport Export()
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var nodes = Nodes.SelectMany(n => n.Self()).Where(n => n.View != null || filter == null).ToList();
            return new DevExpress.XtraGrid.TableExport(cols.Count == 0 ? new[] { "" } : cols.Select(c => c.Caption),
                nodes.Select(n => cols.Count == 0 ? new[] { new string(' ', n.Level * 2) + Convert.ToString(n.GetValue(0)) }
                    : cols.Select((c, i) => (i == 0 ? new string(' ', n.Level * 2) : "") + n.GetDisplayText(c)).ToArray()).ToList());
        }
        /// <summary>
        /// Both ExportToXls overloads write the same XLSX output as ExportToXlsx, and every
        /// overload that takes options ignores them. In DevExpress, ExportToXls writes the older
        /// XLS format and applies the options.
        /// </summary>
        public void ExportToXls(string filePath) => Export().ToXlsx(filePath);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => Export().ToXlsx(filePath);
        public void ExportToXlsx(string filePath) => Export().ToXlsx(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => Export().ToXlsx(filePath);
        public void ExportToText(string filePath) => Export().ToText(filePath);
        public void ExportToRtf(string filePath) => Export().ToRtf(filePath);
        public void ExportToPdf(string filePath) => Export().ToPdf(filePath);
    }
}
