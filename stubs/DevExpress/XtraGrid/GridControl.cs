// Stand-in for DevExpress.XtraGrid.GridControl, GridLevelNode, GridSummaryItem, GridGroupSummaryItem and
// FormatConditionEnum: the control that holds the views; its DataSource feeds MainView, whose table fills
// the control (an expanded detail view shows below it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public partial class GridControl : BaseControl
    {
        BaseView mainView;
        object dataSource;
        string dataMember = "";
        GridView detailShown;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Size = new System.Drawing.Size(400, 200);
        }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView is GridView old && old.Table.Parent == this) Controls.Remove(old.Table);
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                FocusedView = value;
                value.GridControl = this;
                if (value is GridView gv) { gv.Table.Dock = DockStyle.Fill; Hook(gv.Table); Controls.Add(gv.Table); gv.Table.BringToFront(); }
                value.RefreshData();
            }
        }
        public BaseView DefaultView => mainView;
        public BaseView FocusedView { get; set; }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; ShowDetail(null); mainView?.RefreshData(); }
        }
        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; mainView?.RefreshData(); }
        }
        /// <summary>Reads the data source again (rows added or removed in a plain list).</summary>
        public void RefreshDataSource()
        {
            mainView?.RefreshData();
            detailShown?.RefreshData();
        }
        public override void EndInit()
        {
            base.EndInit();
            mainView?.RefreshData();
        }
        /// <summary>Puts a detail view's table below the main one (null hides it).</summary>
        internal void ShowDetail(GridView detail)
        {
            if (detailShown == detail) return;
            if (detailShown != null) Controls.Remove(detailShown.Table);
            detailShown = detail;
            if (detail == null) { FocusedView = mainView; return; }
            detail.Table.Dock = DockStyle.Bottom;
            detail.Table.Height = Math.Max(60, Height / 2);
            Hook(detail.Table);
            Controls.Add(detail.Table);
            if (mainView is GridView gv) gv.Table.BringToFront();
        }
        readonly HashSet<DataGridView> hooked = new HashSet<DataGridView>();
        /// <summary>The mouse, key and drag events of a view's table reach the grid control's own handlers.</summary>
        void Hook(DataGridView t)
        {
            if (!hooked.Add(t)) return;
            t.AllowDrop = AllowDrop;
            MouseEventArgs M(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + t.Left, e.Y + t.Top, e.Delta);
            t.MouseDown += (s, e) => OnMouseDown(M(e));
            t.MouseUp += (s, e) => OnMouseUp(M(e));
            t.MouseMove += (s, e) => OnMouseMove(M(e));
            t.MouseClick += (s, e) => OnMouseClick(M(e));
            t.MouseDoubleClick += (s, e) => OnMouseDoubleClick(M(e));
            t.Click += (s, e) => OnClick(e);
            t.DoubleClick += (s, e) => OnDoubleClick(e);
            t.KeyDown += (s, e) => OnKeyDown(e);
            t.KeyUp += (s, e) => OnKeyUp(e);
            t.KeyPress += (s, e) => OnKeyPress(e);
            t.DragEnter += (s, e) => OnDragEnter(e);
            t.DragOver += (s, e) => OnDragOver(e);
            t.DragDrop += (s, e) => OnDragDrop(e);
            t.DragLeave += (s, e) => OnDragLeave(e);
        }
        public override bool AllowDrop
        {
            get => base.AllowDrop;
            set { base.AllowDrop = value; foreach (var t in hooked) t.AllowDrop = value; }
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            (mainView as GridView)?.Table.Focus();
        }
    }

    /// <summary>The views of a grid control.</summary>
    public partial class ViewRepositoryCollection : List<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views)
        {
            foreach (var v in views) { if (v.GridControl == null) v.GridControl = grid; if (!Contains(v)) Add(v); }
        }
    }

    /// <summary>The record navigator under a grid: named only.</summary>
    public partial class GridControlNavigator
    {
        public string Name { get; set; }
    }

    /// <summary>A level of master/detail views: the detail rows of a master row are its RelationName property.</summary>
    public partial class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public partial class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes);
    }

    /// <summary>A summary of grouped rows: the grid shows no groups, so it is kept only.</summary>
    public partial class GridSummaryItem { }
    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) { }
    }
}

// Namespaces that callers name in using directives without using a type from them.
namespace DevExpress.XtraGrid.Views.Layout { static class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.Card { static class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { static class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Base { static class NamespaceHolder { } }
