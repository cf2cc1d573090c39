// Stand-in for DevExpress.XtraGrid.Columns.GridColumn, GridColumnCollection, OptionsColumn,
// OptionsColumnFilter and FixedStyle: a grid column shows the FieldName value of
// each row, with its ColumnEdit (repository editor) for display text and editing. Look values are stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// The view reads each column's FieldName value from the rows and asks the column for the
    /// display text, which comes from its editor or its DisplayFormat. Setting the caption, field,
    /// visibility, order, width or editor notifies the owning view so it redraws, and the
    /// collection attaches each added column to that view.
    /// </summary>
    public enum FixedStyle { None, Left, Right }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
    }

    public partial class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1, width = 75;
        string caption, fieldName = "";
        RepositoryItem columnEdit;

        public GridColumn() { }
        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        /// <summary>Shown columns are ordered by VisibleIndex; setting Visible puts the column last.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View?.NextVisibleIndex() ?? 0;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public string ToolTip { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        /// <summary>Sort direction: 0 none, 1 ascending, -1 descending (header clicks).</summary>
        internal int SortDirection { get; set; }
        public void Resize(int newWidth) => Width = newWidth;

        /// <summary>The text a cell shows for a value: the column editor's, else DisplayFormat's.</summary>
        internal string GetDisplayText(object value)
        {
            if (columnEdit != null) return columnEdit.GetDisplayText(value);
            if (value == null || value is DBNull) return "";
            return DisplayFormat.IsEmpty ? Convert.ToString(value) : DisplayFormat.GetDisplayText(value);
        }
        void Changed() => View?.OnColumnsChanged();
        public override string ToString() => Caption;
    }

    public partial class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumn column) { Attach(column); base.Add(column); view?.OnColumnsChanged(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Attach(c); base.AddRange(columns); view?.OnColumnsChanged(); }
        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }
        public new void Clear() { base.Clear(); view?.OnColumnsChanged(); }
        void Attach(GridColumn c)
        {
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = Count;
        }
    }
}
