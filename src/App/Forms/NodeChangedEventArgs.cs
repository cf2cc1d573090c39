using System;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// The tree node that changed, for NodeEventHandler.
    /// </summary>
    public sealed class NodeChangedEventArgs : EventArgs
    {
        public NodeChangedEventArgs(TreeNode node)
        {
            Node = node;
        }

        public TreeNode Node { get; }
    }
}
