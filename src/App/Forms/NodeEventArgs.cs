/*
 * Event data that wraps a BaseTreeNode given at construction and returns it as a TreeNode; the
 * file also declares a delegate taking NodeChangedEventArgs.
 */
using System;
using System.Windows.Forms;

namespace App.Forms
{
    public sealed class NodeEventArgs : EventArgs
    {
        private BaseTreeNode _node;

        public NodeEventArgs(BaseTreeNode node)
        {
            this._node = node;
        }

        public TreeNode Node
        {
            get { return this._node; }
        }
    }

    public delegate void NodeEventHandler(object sender, NodeChangedEventArgs e);
}
