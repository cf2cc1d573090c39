// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn, TreeListColumnCollection,
// TreeListOptionsColumn and AutoFilterCondition: a tree list column shows the FieldName value (bound)
// or its own index's value (unbound) of each node. Look values are stored.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }

    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }
    public partial class TreeListColumnImageOptions
    {
        public int ImageIndex { get; set; } = -1;
    }

    public partial class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        string caption;
        public TreeListColumn() { }
        internal TreeList TreeList { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set => caption = value; }
        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; TreeList?.NodesChanged(); }
        }
        /// <summary>
        /// Other columns keep their indexes in this stub, so two columns can share one; DevExpress
        /// renumbers the visible columns so their indexes stay consecutive.
        /// </summary>
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; TreeList?.NodesChanged(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListColumnImageOptions ImageOptions { get; } = new TreeListColumnImageOptions();
        public override string ToString() => Caption;
    }

    public partial class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName] => Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName);
        public new void Add(TreeListColumn column) { column.TreeList = tree; base.Add(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName)
        {
            var c = new TreeListColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName };
            Add(c);
            return c;
        }
    }
}
