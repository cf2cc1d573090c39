// Stand-in for DevExpress.Utils.SuperToolTip, ToolTipItem, ToolTipTitleItem, ToolTipSeparatorItem and
// ToolTipItemCollection: a rich tooltip is kept as its items; GetText() gives the plain text shown.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Utils
{
    public partial class BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    public partial class ToolTipItem : BaseToolTipItem { }
    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class ToolTipSeparatorItem : BaseToolTipItem { }

    public partial class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Add(i); return i; }
    }

    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool Rounded { get; set; }
        public int MaxWidth { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool IsEmpty => Items.Count == 0;
        /// <summary>The items' texts, one a line.</summary>
        public string GetText() => string.Join("\n", Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
    }
}
