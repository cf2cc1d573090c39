// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode and TreeListNodes: a node holds one value per
// column (unbound) or a data record (bound), its child nodes, images, check state and expansion.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        int imageIndex = -1, selectImageIndex = -1;
        internal bool expanded;
        internal TreeListNode(TreeList tree)
        {
            TreeList = tree;
            Id = tree.NewId();
            Nodes = new TreeListNodes(tree, this);
        }
        public TreeList TreeList { get; }
        internal int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        internal object[] Values { get; set; } = new object[0];
        internal object Record { get; set; }
        internal System.Windows.Forms.TreeNode View { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        /// <summary>
        /// HasChildren is read-only here and only counts loaded child nodes; in DevExpress it can
        /// also be set, so a node shows an expand button before its children are loaded.
        /// </summary>
        public bool HasChildren => Nodes.Count > 0;
        public int ImageIndex { get => imageIndex; set { imageIndex = value; TreeList.NodeChanged(this); } }
        public int SelectImageIndex { get => selectImageIndex; set { selectImageIndex = value; TreeList.NodeChanged(this); } }
        public bool Expanded
        {
            get => expanded;
            set { expanded = value; TreeList.ExpandView(this, value); }
        }
        public void Expand() => Expanded = true;
        public void Collapse() => Expanded = false;
        /// <summary>Expands this node, and its descendants too when asked.</summary>
        public void Expand(bool recursive) { if (recursive) ExpandAll(); else Expand(); }
        public void Collapse(bool recursive) { Collapse(); if (recursive) foreach (var n in Self()) n.Expanded = false; }
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
        public void ExpandAll() { foreach (var n in Self()) { n.expanded = true; TreeList.ExpandView(n, true); } }
        internal IEnumerable<TreeListNode> Self() => new[] { this }.Concat(Nodes.SelectMany(n => n.Self()));

        TreeListColumn Column(object column)
        {
            if (column is TreeListColumn c) return c;
            if (column is string s) return TreeList.Columns[s];
            if (column is int i && i >= 0 && i < TreeList.Columns.Count) return TreeList.Columns[i];
            return null;
        }
        /// <summary>The value of a column (a TreeListColumn, its field name or its index).</summary>
        public object GetValue(object column)
        {
            var c = Column(column);
            if (Record != null) return TreeList.GetRecordValue(Record, c?.FieldName ?? column as string);
            int i = c != null ? TreeList.Columns.IndexOf(c) : column is int n ? n : -1;
            return i >= 0 && i < Values.Length ? Values[i] : null;
        }
        public void SetValue(object column, object value)
        {
            var c = Column(column);
            if (Record != null) TreeList.SetRecordValue(Record, c?.FieldName ?? column as string, value);
            else
            {
                int i = c != null ? TreeList.Columns.IndexOf(c) : column is int n ? n : -1;
                if (i < 0) return;
                if (i >= Values.Length) { var v = Values; Array.Resize(ref v, i + 1); Values = v; }
                Values[i] = value;
            }
            TreeList.NodeChanged(this);
        }
        internal string GetDisplayText(object column)
        {
            var c = Column(column);
            object v = GetValue(column);
            if (c?.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(v);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }
    }

    public partial class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeListNode owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { TreeList = tree; this.owner = owner; }
        public TreeList TreeList { get; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        internal void Append(TreeListNode node) { node.ParentNode = owner; list.Add(node); }
        public void Remove(TreeListNode node) { if (list.Remove(node)) TreeList.NodesChanged(); }
        internal void ClearSilently() => list.Clear();
        public void Clear() { list.Clear(); if (owner == null) TreeList.FocusedNode = null; TreeList.NodesChanged(); }
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
