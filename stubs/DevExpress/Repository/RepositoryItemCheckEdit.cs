// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit and CheckEditImageOptions: the
// caption, radio group and check style (stored only) of a check editor.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public partial class CheckEditImageOptions
    {
        public System.Drawing.Image ImageChecked { get; set; }
        public System.Drawing.Image ImageUnchecked { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        /// <summary>Check editors of one parent with the same index (>= 0) act as radio buttons.</summary>
        public int RadioGroupIndex { get; set; } = -1;
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public System.Drawing.Image PictureChecked { get => ImageOptions.ImageChecked; set => ImageOptions.ImageChecked = value; }
        public System.Drawing.Image PictureUnchecked { get => ImageOptions.ImageUnchecked; set => ImageOptions.ImageUnchecked = value; }
        public System.Drawing.Image PictureGrayed { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new CheckEdit();
        /// <summary>True for true or a non-zero number.</summary>
        internal static bool IsChecked(object value)
        {
            if (value is bool b) return b;
            if (value == null || value is DBNull || value is string) return false;
            try { return Convert.ToDecimal(value) != 0; } catch (Exception) { return false; }
        }
        public override string GetDisplayText(object editValue) => IsChecked(editValue) ? "☑" : "☐";
    }
}
