// Stand-in for DevExpress.Utils.SuperToolTip, ToolTipItem, ToolTipTitleItem and ToolTipItemCollection:
// a rich tooltip is kept as its items; GetText() gives the plain text shown.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Utils
{
    public partial class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public partial class ToolTipTitleItem : ToolTipItem { }

    public partial class ToolTipItemCollection : List<ToolTipItem>
    {
        public new int Add(ToolTipItem item) { base.Add(item); return Count - 1; }
    }

    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        /// <summary>The items' texts, one a line.</summary>
        internal string GetText() => string.Join("\n", Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
    }
}
