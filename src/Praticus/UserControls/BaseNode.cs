using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Tree node that carries the panel to show when selected and any related data; both start null
    /// and are set by the caller.
    /// </summary>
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

namespace A
{
    /// <summary>
    /// The document-tree node under its hashed name, used by CtrlDati: a BaseNode; App.Forms.BaseTreeNode derives from it.
    /// </summary>
    public class cd0f593c0dc6a0b478334358277eed41f : Praticus.UserControls.BaseNode
    {
    }
}
