// Stand-in for DevExpress.XtraVerticalGrid.Rows.BaseRow, EditorRow, CategoryRow, RowProperties,
// VGridOptionsRow and VGridRows: the rows of a vertical grid, each with a caption, a FieldName and a
// repository editor (RowEdit), child rows, visibility and expansion.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        readonly BaseRow row;
        string caption, fieldName = "";
        RepositoryItem rowEdit;
        internal RowProperties(BaseRow row) { this.row = row; }
        public string Caption { get => caption ?? fieldName; set { caption = value; row.Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; row.Changed(); } }
        public RepositoryItem RowEdit { get => rowEdit; set { rowEdit = value; row.Changed(); } }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
    }
    public partial class VGridOptionsRow
    {
        public bool AllowFocus { get; set; } = true;
    }

    public partial class BaseRow
    {
        bool visible = true, expanded = true;
        int height = 20;
        protected BaseRow() { Properties = new RowProperties(this); ChildRows = new VGridRows(null, this); }
        public string Name { get; set; } = "";
        public RowProperties Properties { get; }
        public VGridRows ChildRows { get; }
        public BaseRow ParentRow { get; internal set; }
        internal VGridControl Grid { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
        public int Height { get => height; set { height = value; Changed(); } }
        public bool Enabled { get; set; } = true;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        internal VGridControl RootGrid => Grid ?? ParentRow?.RootGrid;
        internal void Changed() => RootGrid?.RowsChanged();
    }
    public partial class EditorRow : BaseRow { }
    public partial class CategoryRow : BaseRow { }

    public partial class VGridRows : List<BaseRow>
    {
        readonly VGridControl grid;
        readonly BaseRow parent;
        internal VGridRows(VGridControl grid, BaseRow parent) { this.grid = grid; this.parent = parent; }
        /// <summary>
        /// Only AddRange links rows to the grid and lays it out again; a row passed to the
        /// inherited List Add or Insert gets no grid or parent, shows only at the next layout and
        /// redraws nothing when it changes, whereas DevExpress shows a row added either way.
        /// </summary>
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Attach(r); base.AddRange(rows); Changed(); }
        void Attach(BaseRow r) { r.ParentRow = parent; r.Grid = grid; }
        void Changed() => (grid ?? parent?.RootGrid)?.RowsChanged();
    }
}
