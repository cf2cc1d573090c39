// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: caption, the values that mean
// checked/unchecked/grayed, and the check style (stored only).
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        bool allowGrayed;
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get => allowGrayed; set { allowGrayed = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public HorzAlignment GlyphVAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool FullFocusRect { get; set; }
        public object Images { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public int ImageIndexGrayed { get; set; } = -1;
        public System.Drawing.Image PictureChecked { get; set; }
        public System.Drawing.Image PictureUnchecked { get; set; }
        public System.Drawing.Image PictureGrayed { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        public event QueryValueByCheckStateEventHandler QueryValueByCheckState;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new CheckEdit();

        /// <summary>The check state a value means: ValueChecked/ValueUnchecked/ValueGrayed, or a bool.</summary>
        public CheckState GetStateByValue(object value)
        {
            if (QueryCheckStateByValue != null) { var e = new QueryCheckStateByValueEventArgs(value); QueryCheckStateByValue(OwnerEdit ?? (object)this, e); if (e.Handled) return e.CheckState; }
            if (ValueEquals(value, ValueChecked)) return CheckState.Checked;
            if (ValueEquals(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state)
        {
            if (QueryValueByCheckState != null) { var e = new QueryValueByCheckStateEventArgs(state); QueryValueByCheckState(OwnerEdit ?? (object)this, e); if (e.Handled) return e.Value; }
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }
        static bool ValueEquals(object a, object b) => ImageComboBoxItemCollection.ValueEquals(a, b) || (a != null && b != null && a.ToString() == b.ToString() && !(a is bool) && !(b is bool));
        protected override string FormatDisplay(object editValue) => GetStateByValue(editValue) == CheckState.Checked ? "☑" : "☐";
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { caption = c.caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; allowGrayed = c.allowGrayed; CheckStyle = c.CheckStyle; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class CheckEditImageOptions
    {
        public System.Drawing.Image ImageChecked { get; set; }
        public System.Drawing.Image ImageUnchecked { get; set; }
        public System.Drawing.Image ImageGrayed { get; set; }
    }

    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);
    public partial class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void QueryValueByCheckStateEventHandler(object sender, QueryValueByCheckStateEventArgs e);
    public partial class QueryValueByCheckStateEventArgs : EventArgs
    {
        public QueryValueByCheckStateEventArgs(CheckState state) { CheckState = state; }
        public CheckState CheckState { get; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
}
