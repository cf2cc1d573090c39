/*
 * Base for handlers that each process a tree from a given root node.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public abstract class NodeHandlerBase
    {
        public abstract void HandleNode(BaseTreeNode pRootTreeNode);

    }//end
}
