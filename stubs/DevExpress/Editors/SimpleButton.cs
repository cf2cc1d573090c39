// Stand-in for DevExpress.XtraEditors.SimpleButton and SimpleButtonImageOptions: a Windows Forms Button
// with appearance, image options and tooltips.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButtonImageOptions
    {
        readonly ButtonBase owner;
        internal SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set => owner.Image = value; }
        public ImageLocation Location { get; set; }
        public object ImageList { get => owner.ImageList; set => owner.ImageList = value as ImageList ?? (value as ImageCollection)?.ImageList; }
        public int ImageIndex { get => owner.ImageIndex; set { if (owner.ImageList != null) owner.ImageIndex = value; } }
    }

    public partial class SimpleButton : Button, ISupportInitialize
    {
        IStyleController styleController;
        string toolTip;
        SuperToolTip superTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this, null);
            UseVisualStyleBackColor = true;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public new object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public BorderStyles ButtonStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get => styleController; set { styleController = value; value?.Appearance.ApplyTo(this, null); } }
        /// <summary>False: the button takes no focus.</summary>
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetTip(this, toolTip, superTip); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipController.SetTip(this, toolTip, superTip); } }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTipTitle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>As .NET: the button's DialogResult is the form's before the Click handlers, and a modal
        /// form closes after them unless a handler set None. Mono's Button sets it through Form.DialogResult,
        /// which closes a modal form at once; here it goes in the form's field (Mono's), and is set after the
        /// handlers. Other runtimes have no such field: the Button does it.</summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            FieldInfo field = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);
            if (form == null || !form.Modal || result == DialogResult.None || field == null) { base.OnClick(e); return; }
            field.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }
    }
}
