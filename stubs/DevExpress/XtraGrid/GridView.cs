// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView with its options, appearances, events
// (RowClick, RowCellClick, RowCellStyle, CustomDrawCell) and enums: a Windows Forms DataGridView in
// virtual mode shows the view's rows in its visible columns; a click on an editable cell opens the
// column's repository editor over it; header clicks sort; master rows can show one detail view below.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum EditFormBindingMode { Default, Direct, Cached }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class GridOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
    }
    public partial class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public partial class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }
    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public partial class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public partial class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }
    public partial class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }
    public partial class GridOptionsFind
    {
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }
    public partial class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }
    public partial class GridOptionsEditForm
    {
        public EditFormBindingMode BindingMode { get; set; }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public partial class GridView : ColumnView
    {
        DataGridView table;
        GridColumn editColumn;
        int editRow = InvalidRowHandle, expandedRow = InvalidRowHandle;
        string columnsKey;
        bool clickOnFocused;

        public GridView() { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public override bool IsMultiSelect => OptionsSelection.MultiSelect;
        /// <summary>
        /// Always false in this stub, because its rows are never grouped; in DevExpress, IsGroupRow
        /// returns true for the negative handles of group rows once a view is grouped by a column.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        // ---- the table ----
        /// <summary>The DataGridView that shows this view (created on first use).</summary>
        internal DataGridView Table
        {
            get
            {
                if (table == null) { table = CreateTable(); UpdateTable(); }
                return table;
            }
        }
        DataGridView CreateTable()
        {
            var t = new DataGridView
            {
                VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                EditMode = DataGridViewEditMode.EditProgrammatically, ReadOnly = true, Dock = DockStyle.Fill,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None,
                RowHeadersWidth = 24, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            t.CellValueNeeded += OnCellValueNeeded;
            t.CurrentCellChanged += (s, e) => OnTableCurrentCellChanged();
            t.SelectionChanged += (s, e) => { if (!Syncing) SetSelectionFromTable(t.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)); };
            t.CellMouseDown += (s, e) =>
            {
                clickOnFocused = e.RowIndex == FocusedRowHandle && ColumnOf(e.ColumnIndex) == FocusedColumn;
                if (e.RowIndex < 0 || clickOnFocused) return;
                CloseEditor();
                if (ColumnOf(e.ColumnIndex) is GridColumn c) FocusedColumn = c;
                FocusedRowHandle = e.RowIndex;
            };
            t.CellMouseClick += OnCellMouseClick;
            t.CellMouseDoubleClick += OnCellMouseDoubleClick;
            t.CellFormatting += OnCellFormatting;
            t.CellPainting += OnCellPainting;
            // Ctrl+click on a header adds that column to the sort here, and any other header click
            // sorts by that column alone. In DevExpress, Shift+click adds a column to the sort and
            // Ctrl+click clears the sorting of the clicked column.
            t.ColumnHeaderMouseClick += (s, e) => SortBy(ColumnOf(e.ColumnIndex), Control.ModifierKeys.HasFlag(Keys.Control));
            // Here a double-click on a row header is what expands a master row. In DevExpress, the
            // master row's expand button expands it.
            t.RowHeaderMouseDoubleClick += (s, e) => { if (HasDetail) SetMasterRowExpanded(e.RowIndex, expandedRow != e.RowIndex); };
            t.ColumnWidthChanged += (s, e) => { if (!Syncing && ColumnOf(e.Column.Index) is GridColumn c) { Syncing = true; c.Width = e.Column.Width; Syncing = false; } };
            t.KeyDown += OnTableKeyDown;
            t.Enter += (s, e) => { if (GridControl != null) GridControl.FocusedView = this; };
            t.MouseDown += (s, e) => RaiseMouseDown(ToGrid(e));
            t.MouseUp += (s, e) => RaiseMouseUp(ToGrid(e));
            t.MouseMove += (s, e) => RaiseMouseMove(ToGrid(e));
            t.MouseEnter += (s, e) => RaiseMouseEnter();
            t.MouseLeave += (s, e) => RaiseMouseLeave();
            t.Click += (s, e) => RaiseClick(e);
            t.DoubleClick += (s, e) => RaiseDoubleClick(e);
            t.Scroll += (s, e) => CloseEditor();
            return t;
        }
        MouseEventArgs ToGrid(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + table.Left, e.Y + table.Top, e.Delta);
        GridColumn ColumnOf(int index) => index >= 0 && table != null && index < table.Columns.Count ? table.Columns[index].Tag as GridColumn : null;
        int IndexOf(GridColumn c)
        {
            if (table == null || c == null) return -1;
            foreach (DataGridViewColumn dc in table.Columns) if (dc.Tag == c) return dc.Index;
            return -1;
        }
        bool IsCheck(GridColumn c) => c != null && (c.ColumnEdit == null ? FieldType(c) == typeof(bool) : c.ColumnEdit is RepositoryItemCheckEdit);

        internal override void OnColumnsChanged() { if (!Syncing) base.OnColumnsChanged(); }
        internal override void UpdateTable()
        {
            if (table == null || IsLoading) return;
            bool was = Syncing;
            Syncing = true;
            try
            {
                HideEditor();
                var cols = VisibleColumns.ToList();
                string key = string.Join("|", cols.Select(c => c.GetHashCode() + ":" + c.Caption + ":" + c.Width + ":" + IsCheck(c) + ":" + c.SortDirection));
                if (key != columnsKey)
                {
                    columnsKey = key;
                    table.RowCount = 0;
                    table.Columns.Clear();
                    foreach (var c in cols)
                    {
                        DataGridViewColumn dc = IsCheck(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.HeaderText = c.Caption; dc.Width = Math.Max(c.Width, 5); dc.Tag = c; dc.ToolTipText = c.ToolTip ?? "";
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        dc.HeaderCell.SortGlyphDirection = c.SortDirection > 0 ? SortOrder.Ascending : c.SortDirection < 0 ? SortOrder.Descending : SortOrder.None;
                        if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        else if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        table.Columns.Add(dc);
                    }
                }
                // The table always selects whole rows (FullRowSelect in CreateTable), so
                // MultiSelectMode has no effect here. CellSelect cannot pick single cells as it
                // does in DevExpress, and CheckBoxRowSelect adds no check box column.
                table.MultiSelect = OptionsSelection.MultiSelect;
                table.RowHeadersVisible = OptionsView.ShowIndicator || HasDetail;
                table.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                table.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                table.AllowUserToOrderColumns = false;
                if (ColumnPanelRowHeight > 0) table.ColumnHeadersHeight = ColumnPanelRowHeight;
                table.ScrollBars = VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
                table.RowCount = table.Columns.Count == 0 ? 0 : RowCount;
                table.Invalidate();
                UpdateSelectionInTable();
                UpdateFocusInTable();
            }
            finally { Syncing = was; }
        }
        internal override void UpdateFocusInTable()
        {
            if (table == null || table.Columns.Count == 0) return;
            bool was = Syncing;
            Syncing = true;
            try
            {
                int h = FocusedRowHandle;
                if (h < 0 || h >= table.RowCount) { if (table.CurrentCell != null && table.RowCount == 0) table.CurrentCell = null; return; }
                int ci = Math.Max(0, IndexOf(FocusedColumn));
                if (table.CurrentCell == null || table.CurrentCell.RowIndex != h || table.CurrentCell.ColumnIndex != ci)
                    table.CurrentCell = table[ci, h];
                if (!IsMultiSelect) UpdateSelectionInTable();
            }
            catch (InvalidOperationException) { }
            finally { Syncing = was; }
        }
        internal override void UpdateSelectionInTable()
        {
            if (table == null) return;
            bool was = Syncing;
            Syncing = true;
            try
            {
                table.MultiSelect = OptionsSelection.MultiSelect;
                var sel = new HashSet<int>(GetSelectedRows());
                for (int i = 0; i < table.RowCount; i++)
                {
                    bool s = sel.Contains(i);
                    if (table.Rows[i].Selected != s) table.Rows[i].Selected = s;
                }
            }
            finally { Syncing = was; }
        }
        void OnTableCurrentCellChanged()
        {
            if (Syncing || table.CurrentCell == null) return;
            CloseEditor();
            var c = ColumnOf(table.CurrentCell.ColumnIndex);
            if (c != null) FocusedColumn = c;
            FocusedRowHandle = table.CurrentCell.RowIndex;
        }
        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnOf(e.ColumnIndex);
            object v = GetRowCellValue(e.RowIndex, c);
            e.Value = IsCheck(c) ? (object)RepositoryItemCheckEdit.IsChecked(v) : c?.GetDisplayText(v);
        }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0) return;
            var c = ColumnOf(e.ColumnIndex);
            var a = new RowCellStyleEventArgs(e.RowIndex, c);
            RowCellStyle(this, a);
            // Only the back colour, fore colour and font of the handler's appearance reach the
            // cell in this stub. DevExpress also applies the handler's other appearance settings,
            // such as text alignment.
            if (a.Appearance.Options.UseBackColor) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (a.Appearance.Options.UseFont) e.CellStyle.Font = a.Appearance.Font;
        }
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = ColumnOf(e.ColumnIndex);
            string text = Convert.ToString(e.FormattedValue);
            var a = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, c, text);
            CustomDrawCell(this, a);
            if (a.Handled) { e.Handled = true; return; }
            if (a.DisplayText != text && !IsCheck(c))
            {
                e.PaintBackground(e.CellBounds, true);
                TextRenderer.DrawText(e.Graphics, a.DisplayText, e.CellStyle.Font, e.CellBounds,
                    (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            }
        }
        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var me = ToGrid(new MouseEventArgs(e.Button, 1, e.X + CellLeft(e), e.Y + CellTop(e), 0));
            var c = ColumnOf(e.ColumnIndex);
            var rc = new RowCellClickEventArgs(me, e.RowIndex, c);
            RowCellClick?.Invoke(this, rc);
            var r = new RowClickEventArgs(me, e.RowIndex);
            RowClick?.Invoke(this, r);
            if (rc.Handled || r.Handled || e.Button != MouseButtons.Left || c == null) return;
            if (IsCheck(c)) { if (CanEdit(c) && RaiseShowingEditor()) ToggleCheck(e.RowIndex, c); }
            else if (clickOnFocused) ShowEditor();
        }
        void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var me = ToGrid(new MouseEventArgs(e.Button, 2, e.X + CellLeft(e), e.Y + CellTop(e), 0));
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex));
        }
        int CellLeft(DataGridViewCellMouseEventArgs e) => e.ColumnIndex < 0 ? 0 : table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
        int CellTop(DataGridViewCellMouseEventArgs e) => table.GetCellDisplayRectangle(Math.Max(e.ColumnIndex, 0), e.RowIndex, false).Top;
        void OnTableKeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && ActiveEditor == null)) { ShowEditor(); e.Handled = ActiveEditor != null; }
            else if (e.KeyCode == Keys.Tab && OptionsBehavior.FocusLeaveOnTab)
            {
                e.Handled = true;
                GridControl?.Parent?.SelectNextControl(GridControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>Flips a check cell; a check column's item raises its events through a passing check editor.</summary>
        void ToggleCheck(int h, GridColumn c)
        {
            object old = GetRowCellValue(h, c), v = !RepositoryItemCheckEdit.IsChecked(old);
            if (c.ColumnEdit is RepositoryItemCheckEdit item)
                using (var ed = item.CreateEditor())
                {
                    ed.EditValue = old;
                    item.CopyTo(ed.Properties);
                    ed.EditValue = v;
                    v = ed.EditValue;
                }
            SetRowCellValue(h, c, v);
        }

        // ---- sorting ----
        void SortBy(GridColumn c, bool add)
        {
            if (c == null || !OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            CloseEditor();
            int dir = c.SortDirection == 1 ? -1 : 1;
            if (!add) foreach (var o in Columns) o.SortDirection = 0;
            c.SortDirection = dir;
            RebuildRows();
        }

        // ---- editing ----
        bool CanEdit(GridColumn c) => c != null && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false);
        /// <summary>Opens the focused column's repository editor over the focused cell.</summary>
        public override void ShowEditor()
        {
            var c = FocusedColumn;
            int h = FocusedRowHandle;
            if (ActiveEditor != null || table == null || !IsValidRowHandle(h) || !CanEdit(c) || IsCheck(c)) return;
            int ci = IndexOf(c);
            if (ci < 0 || !RaiseShowingEditor()) return;
            RepositoryItem item = c.ColumnEdit;
            BaseEdit ed = item?.CreateEditor();
            if (ed == null || ed.GetType() == typeof(BaseEdit)) ed = new TextEdit();
            ed.EditValue = GetRowCellValue(h, c);
            item?.CopyTo(ed.Properties);
            ed.IsModified = false;
            ed.Bounds = table.GetCellDisplayRectangle(ci, h, false);
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); table.Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); table.Focus(); }
            };
            ed.Leave += (s, e) => CloseEditor();
            editColumn = c;
            editRow = h;
            ActiveEditor = ed;
            table.Controls.Add(ed);
            ed.Focus();
        }
        /// <summary>Writes the open editor's value to the row (raises CellValueChanged when it changed).</summary>
        public override bool PostEditor()
        {
            var ed = ActiveEditor;
            if (ed == null || !ed.IsModified) return true;
            ed.IsModified = false;
            if (!Equals(ed.EditValue, GetRowCellValue(editRow, editColumn)))
            {
                try { SetRowCellValue(editRow, editColumn, ed.EditValue); }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is InvalidCastException || ex is ArgumentException) { return false; }
            }
            return true;
        }
        internal override void CloseEditor() { if (PostEditor()) HideEditor(); }
        internal override void HideEditor()
        {
            var ed = ActiveEditor;
            if (ed == null) return;
            ActiveEditor = null;
            ed.Parent?.Controls.Remove(ed);
            ed.Dispose();
        }

        // ---- master / detail ----
        GridLevelNode DetailLevel => GridControl?.MainView == this && OptionsDetail.EnableMasterViewMode
            ? GridControl.LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is GridView) : null;
        bool HasDetail => DetailLevel != null;
        /// <summary>Shows (below the master rows) the detail view of a row: its RelationName list in the level's template.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            var level = DetailLevel;
            if (level == null) return;
            var detail = (GridView)level.LevelTemplate;
            if (!expand || !IsValidRowHandle(rowHandle))
            {
                if (expandedRow != InvalidRowHandle && (rowHandle == expandedRow || !IsValidRowHandle(rowHandle))) { expandedRow = InvalidRowHandle; GridControl.ShowDetail(null); }
                return;
            }
            var p = TypeDescriptor.GetProperties(GetRow(rowHandle)).Find(level.RelationName ?? "", false);
            // Only one master row is expanded at a time here, and its detail table is docked below
            // the whole master table. DevExpress draws each detail view inline beneath its own
            // master row and lets several master rows be expanded at once by default.
            expandedRow = rowHandle;
            detail.SetDetailSource(p?.GetValue(GetRow(rowHandle)));
            GridControl.ShowDetail(detail);
        }
        bool GetMasterRowExpanded(int rowHandle) => rowHandle == expandedRow && rowHandle != InvalidRowHandle;
        /// <summary>
        /// This gives the level's template view itself. In DevExpress the template is only a
        /// pattern view, and GetDetailView gives the clone view created from it for that master
        /// row.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) => GetMasterRowExpanded(rowHandle) && relationIndex == 0 ? DetailLevel?.LevelTemplate : null;

        // ---- layout, hit test ----
        internal override bool AutoPopulateColumns => OptionsBehavior.AutoPopulateColumns;
        /// <summary>Reads the rows again; an expanded master row stays expanded (with its detail rows read again).</summary>
        public override void RefreshData()
        {
            if (table != null) columnsKey = null;
            object expanded = GetRow(expandedRow);
            base.RefreshData();
            if (expandedRow == InvalidRowHandle) return;
            expandedRow = InvalidRowHandle;
            int h = Enumerable.Range(0, RowCount).Where(i => ReferenceEquals(GetRow(i), expanded)).DefaultIfEmpty(-1).First();
            if (h >= 0) SetMasterRowExpanded(h, true); else GridControl?.ShowDetail(null);
        }
        public override void LayoutChanged() { columnsKey = null; UpdateTable(); }
        public override void Invalidate() => table?.Invalidate();
        public override bool Focus() => table?.Focus() ?? false;
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt, View = this };
            if (table == null) return hi;
            var ht = table.HitTest(pt.X - table.Left, pt.Y - table.Top);
            hi.RowHandle = ht.RowIndex >= 0 ? ht.RowIndex : InvalidRowHandle;
            hi.Column = ColumnOf(ht.ColumnIndex);
            hi.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            hi.InRow = ht.RowIndex >= 0;
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public GridViewInfo GetViewInfo() => new GridViewInfo(this);
        internal int RealHeight()
        {
            var t = Table;
            int h = (t.ColumnHeadersVisible ? t.ColumnHeadersHeight : 0) + 2;
            for (int i = 0; i < t.RowCount; i++) h += t.Rows[i].Height;
            if (t.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + (t.RowHeadersVisible ? t.RowHeadersWidth : 0) > t.ClientSize.Width)
                h += SystemInformation.HorizontalScrollBarHeight;
            return h;
        }
    }

    public partial class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a grid view.</summary>
    public partial class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridView View { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
    }

    /// <summary>The bounds of a view and the height its rows need.</summary>
    public partial class GridViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public Rectangle Bounds => view.Table.Bounds;
        /// <summary>
        /// Both arguments are ignored here; the height is measured from the table's header, its
        /// current rows and a horizontal scroll bar when the columns overflow. DevExpress computes
        /// the height against the given view rectangle.
        /// </summary>
        public int CalcRealViewHeight(Rectangle viewRect, bool allowAutoHeight) => view.RealHeight();
    }
}
