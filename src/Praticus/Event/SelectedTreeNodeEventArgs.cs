/*
 * Event data carrying the selected BaseNode, fixed at construction and read-only.
 */
using Praticus.UserControls;

namespace Praticus.Event
{
    public class SelectedTreeNodeEventArgs : System.EventArgs
    {
        private BaseNode node = null;

        public SelectedTreeNodeEventArgs(BaseNode node)
        {
            this.node = node;
        }

        public BaseNode Node { get { return node; } }
    }
}
