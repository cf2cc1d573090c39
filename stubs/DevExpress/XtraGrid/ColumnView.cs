// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView and ColumnView with their event types
// (FocusedRowChanged, CellValueChanged, RowCellCustomDraw), ScrollVisibility, ShowFilterPanelMode and
// ShowButtonModeEnum: a view holds the rows of its data source (list, BindingList, DataTable/DataView,
// IListSource) in a sorted order; a row handle is a position in that order. Focus, selection, values
// and the editor events live here; GridView shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view keeps a list of source indexes in sorted order, so a row handle is a position in that
    /// list. RefreshData rebinds the source and hooks its ListChanged event. RebuildRows re-sorts
    /// the list and tries to keep the same row object focused. Focus, selection, cell writes and
    /// exports all map handles to source indexes, and GridView redraws through the UpdateTable
    /// hooks.
    /// </summary>
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous handle is dropped, so these arguments carry only the new focused handle,
        /// while DevExpress also exposes the previous one as PrevFocusedRowHandle.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, string displayText)
        { Graphics = graphics; Bounds = bounds; RowHandle = rowHandle; Column = column; DisplayText = displayText; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        internal string DisplayText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public bool Handled { get; set; }
    }

    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; OnGridControlChanged(); }
        }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; }
        public BorderStyles BorderStyle { get; set; }
        internal bool IsLoading { get; private set; }
        public virtual void BeginInit() => IsLoading = true;
        public virtual void EndInit() { IsLoading = false; OnEndInit(); }
        protected virtual void OnEndInit() { }
        protected virtual void OnGridControlChanged() { }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual void Invalidate() { }
        public virtual bool Focus() => false;

        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event EventHandler RowCountChanged;
        protected internal void RaiseRowCountChanged() => RowCountChanged?.Invoke(this, EventArgs.Empty);
        protected internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        protected internal void RaiseMouseEnter() => MouseEnter?.Invoke(this, EventArgs.Empty);
        protected internal void RaiseMouseLeave() => MouseLeave?.Invoke(this, EventArgs.Empty);
        protected internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
    }

    public partial class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        IList list;
        PropertyDescriptorCollection props;
        IBindingList hooked;
        List<int> rows = new List<int>();
        readonly HashSet<int> selected = new HashSet<int>();
        int focused = InvalidRowHandle;
        GridColumn focusedColumn;
        object detailSource;
        bool detailSourceSet;
        internal bool Syncing;
        bool autoColumns;

        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;

        // ---- data ----
        /// <summary>The rows this view shows: the grid's DataSource, or for a detail view its master row's list.</summary>
        internal object DataSource => detailSourceSet ? detailSource : GridControl?.MainView == this ? GridControl.DataSource : null;
        internal void SetDetailSource(object source) { detailSource = source; detailSourceSet = true; RefreshData(); }
        internal IList List => list;
        internal bool AutoPopulate { get; set; } = true;
        internal virtual bool AutoPopulateColumns => true;

        public override void RefreshData()
        {
            if (IsLoading) return;
            object focusedRow = GetRow(focused);
            object src = DataSource;
            IList l = null;
            if (src != null)
            {
                try { l = ListBindingHelper.GetList(src, GridControl?.DataMember ?? "") as IList; }
                catch (ArgumentException) { l = null; }
                if (l == null && src is IEnumerable en) l = en.Cast<object>().ToList();
            }
            if (!ReferenceEquals(hooked, l))
            {
                if (hooked != null) hooked.ListChanged -= OnListChanged;
                hooked = l as IBindingList;
                if (hooked != null) hooked.ListChanged += OnListChanged;
            }
            list = l;
            props = l == null ? null : ListBindingHelper.GetListItemProperties(l);
            if (AutoPopulate && AutoPopulateColumns && Columns.Count == 0 && props != null && props.Count > 0) { PopulateColumns(); autoColumns = true; }
            RebuildRows(focusedRow);
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (Syncing) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { UpdateTable(); return; }
            if (e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
            {
                if (autoColumns) Columns.Clear();
                RefreshData();
                return;
            }
            RebuildRows();
        }

        /// <summary>Recomputes the order of the rows (sorting) and keeps the focused row object focused.</summary>
        internal void RebuildRows() => RebuildRows(GetRow(focused));
        void RebuildRows(object focusedRow)
        {
            int prevFocused = focused;
            var order = Enumerable.Range(0, list?.Count ?? 0).ToList();
            var sorted = Columns.Where(c => c.SortDirection != 0).ToList();
            if (sorted.Count > 0)
            {
                Comparison<int> cmp = (a, b) =>
                {
                    foreach (var c in sorted)
                    {
                        int r = Compare(GetListValue(list[a], c), GetListValue(list[b], c));
                        if (r != 0) return r * c.SortDirection;
                    }
                    return a.CompareTo(b);
                };
                order.Sort(cmp);
            }
            bool countChanged = rows.Count != order.Count;
            rows = order;
            selected.Clear();
            int newFocus = rows.Count == 0 ? InvalidRowHandle : 0;
            if (focusedRow != null)
            {
                int i = rows.FindIndex(r => ReferenceEquals(list[r], focusedRow));
                if (i >= 0) newFocus = i;
                else if (prevFocused >= 0 && prevFocused < rows.Count) newFocus = prevFocused;
                else if (prevFocused >= rows.Count && rows.Count > 0) newFocus = rows.Count - 1;
            }
            focused = newFocus;
            if (focused >= 0) selected.Add(focused);
            UpdateTable();
            if (countChanged) RaiseRowCountChanged();
            if (newFocus != prevFocused || !ReferenceEquals(GetRow(newFocus), focusedRow))
                RaiseFocusedRowChanged(prevFocused, newFocus);
        }
        static int Compare(object a, object b)
        {
            if (a == null || a is DBNull) return (b == null || b is DBNull) ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>A column for every property of the row type.</summary>
        public virtual void PopulateColumns()
        {
            Columns.Clear();
            if (props == null && DataSource != null) { AutoPopulate = false; RefreshData(); AutoPopulate = true; }
            if (props != null) AddColumns(props);
        }
        /// <summary>A column for every property of the given source's rows.</summary>
        public void PopulateColumns(object dataSource) { Columns.Clear(); AddColumns(ListBindingHelper.GetListItemProperties(dataSource)); }
        void AddColumns(PropertyDescriptorCollection properties)
        {
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor p in properties)
            {
                if (p.PropertyType != typeof(string) && typeof(IList).IsAssignableFrom(p.PropertyType)) continue;
                cols.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = cols.Count });
            }
            Columns.AddRange(cols.ToArray());
        }
        internal int NextVisibleIndex() => Columns.Count(c => c.Visible);
        internal IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        internal virtual void OnColumnsChanged() { if (!IsLoading) UpdateTable(); }
        protected override void OnEndInit() => RefreshData();
        protected override void OnGridControlChanged() { if (GridControl != null && !IsLoading) RefreshData(); }

        /// <summary>Shows the current rows and focus (GridView puts them in its table).</summary>
        internal virtual void UpdateTable() { }
        internal virtual void UpdateFocusInTable() { }
        internal virtual void UpdateSelectionInTable() { }

        internal Type FieldType(GridColumn column) => column == null ? null : Prop(column.FieldName)?.PropertyType;
        PropertyDescriptor Prop(string field) => props?.Find(field, false) ?? props?.Find(field, true);
        internal object GetListValue(object row, GridColumn column)
        {
            if (row == null || column == null) return null;
            var p = Prop(column.FieldName);
            try { return p?.GetValue(row); } catch (Exception) { return null; }
        }

        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) && list != null && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focused);
        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;
        public int ViewRowHandleToDataSourceIndex(int rowHandle) => GetDataSourceRowIndex(rowHandle);
        public int GetRowHandle(int dataSourceIndex)
        {
            int i = rows.IndexOf(dataSourceIndex);
            return i >= 0 ? i : InvalidRowHandle;
        }
        internal object GetRowCellValue(int rowHandle, GridColumn column) => GetListValue(GetRow(rowHandle), column);
        /// <summary>Writes a cell value to the row object (text converted to the property type) and raises CellValueChanged.</summary>
        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            var p = column == null ? null : Prop(column.FieldName);
            if (row == null || p == null || p.IsReadOnly) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is string s && t != typeof(string) && t != typeof(object))
                value = s.Length == 0 ? null : p.Converter.ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, s);
            else if (value != null && !(value is DBNull) && !t.IsInstanceOfType(value) && value is IConvertible)
                value = Convert.ChangeType(value, t, System.Globalization.CultureInfo.CurrentCulture);
            if (value == null) value = row is System.Data.DataRowView ? DBNull.Value
                : p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null ? Activator.CreateInstance(p.PropertyType) : null;
            Syncing = true;
            try { p.SetValue(row, value); }
            finally { Syncing = false; }
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                int v = IsValidRowHandle(value) ? value : (rows.Count == 0 ? InvalidRowHandle : focused);
                if (v == focused) return;
                int prev = focused;
                focused = v;
                if (!IsMultiSelect || selected.Count == 0) { selected.Clear(); if (v >= 0) selected.Add(v); UpdateSelectionInTable(); }
                UpdateFocusInTable();
                RaiseFocusedRowChanged(prev, v);
            }
        }
        internal void RaiseFocusedRowChanged(int prev, int current) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, current));
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set { focusedColumn = value; UpdateFocusInTable(); }
        }
        public void MoveLast() { if (rows.Count > 0) FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { if (focused + 1 < rows.Count) FocusedRowHandle = focused + 1; }
        public void MovePrev() { if (focused > 0) FocusedRowHandle = focused - 1; }

        // ---- selection ----
        public virtual bool IsMultiSelect => false;
        public int SelectedRowsCount => selected.Count;
        public int[] GetSelectedRows() => selected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selected.Add(rowHandle)) SelectionDone(rowHandle); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) SelectionDone(rowHandle); }
        public void ClearSelection() { if (selected.Count == 0) return; selected.Clear(); SelectionDone(InvalidRowHandle); }
        void SelectionDone(int rowHandle) { UpdateSelectionInTable(); RaiseSelectionChanged(rowHandle); }
        /// <summary>Takes the selection the user made in the table.</summary>
        internal void SetSelectionFromTable(IEnumerable<int> handles)
        {
            var set = new HashSet<int>(handles);
            if (set.SetEquals(selected)) return;
            selected.Clear();
            selected.UnionWith(set);
            RaiseSelectionChanged(InvalidRowHandle);
        }
        /// <summary>
        /// Every selection change here is reported with the Refresh action (plus the row handle for
        /// a single row), whereas DevExpress reports selecting and unselecting a single row with
        /// the Add and Remove actions.
        /// </summary>
        void RaiseSelectionChanged(int rowHandle) => SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, rowHandle));

        // ---- editing ----
        internal BaseEdit ActiveEditor { get; set; }
        /// <summary>Asks ShowingEditor whether the focused cell may be edited.</summary>
        protected bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        public virtual void ShowEditor() { }
        public virtual bool PostEditor() => true;
        internal virtual void CloseEditor() => PostEditor();
        internal virtual void HideEditor() { }
        public bool UpdateCurrentRow() => PostEditor();
        /// <summary>
        /// The handle is ignored and the whole table is refreshed, while DevExpress refreshes only
        /// the given row.
        /// </summary>
        public void RefreshRow(int rowHandle) => UpdateTable();

        // ---- export and print: the visible columns' display texts ----
        TableExport Export()
        {
            PostEditor();
            var cols = VisibleColumns.ToList();
            return new TableExport(cols.Select(c => c.Caption),
                Enumerable.Range(0, RowCount).Select(h => cols.Select(c => c.GetDisplayText(GetRowCellValue(h, c))).ToArray()).ToList());
        }
        /// <summary>
        /// Both XLS overloads write the xlsx format through the same path as ExportToXlsx, unlike
        /// DevExpress, which writes the binary XLS format.
        /// </summary>
        public void ExportToXls(string filePath) => Export().ToXlsx(filePath);
        /// <summary>
        /// The options argument is ignored here and in the xlsx overload with options, unlike
        /// DevExpress, which applies it to the export.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => Export().ToXlsx(filePath);
        public void ExportToXlsx(string filePath) => Export().ToXlsx(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => Export().ToXlsx(filePath);
        public void ExportToRtf(string filePath) => Export().ToRtf(filePath);
        public void ExportToPdf(string filePath) => Export().ToPdf(filePath);
        public void ExportToText(string filePath) => Export().ToText(filePath);
        public void Print() => Export().Print();
        public void ShowPrintPreview() => Export().ShowPreview();
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.SortDirection != 0));
    }

    public partial class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) : base(columns.ToList()) { }
    }
}
