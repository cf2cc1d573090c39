/*
 * Extends a tree node with two slots, a WinForms control and an arbitrary object, that callers can
 * attach to the node. Both start as null and are plain get/set pairs that derived classes may
 * override.
 */
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public class BaseNode : TreeNode
    {
        private Control userControl = null;
        private object data = null;

        public BaseNode()
        {
        }

        public virtual Control UserControl
        {
            get
            {
                return userControl;
            }
            set
            {
                userControl = value;
            }
        }

        public virtual object Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
    }
}
