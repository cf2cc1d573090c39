// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemColorEdit, RepositoryItemColorPickEdit,
// RepositoryItemPictureEdit, RepositoryItemHyperLinkEdit, RepositoryItemProgressBar and
// RepositoryItemMarqueeProgressBar: the settings of those editors.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public HorzAlignment ColorAlignment { get; set; }
        public Color NullColor { get; set; }
        /// <summary>The custom colours offered by the colour dialog.</summary>
        public Color[] CustomColors { get; set; } = new Color[0];
        public override BaseEdit CreateEditor() => new ColorEdit();
        public override string GetDisplayText(object editValue) => editValue is Color c ? (c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}") : base.GetDisplayText(editValue);
    }

    public partial class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; }
        public override BaseEdit CreateEditor() => new ColorPickEdit();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
        public override BaseEdit CreateEditor() => new HyperLinkEdit();
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100;
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }

    public partial class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl();
    }
}
