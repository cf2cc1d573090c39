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
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public bool ShowColorDialog { get; set; } = true;
        public HorzAlignment ColorAlignment { get; set; }
        public Color NullColor { get; set; }
        public Color[] CustomColors { get; set; } = new Color[0];
        public override BaseEdit CreateEditor() => new ColorEdit();
        protected override string FormatDisplay(object editValue) => editValue is Color c ? (c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}") : base.FormatDisplay(editValue);
    }

    public partial class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public bool ShowMoreColorsButton { get; set; } = true;
        public bool ShowMakeWebSafeButton { get; set; }
        public bool AutomaticColor { get; set; }
        public override BaseEdit CreateEditor() => new ColorPickEdit();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowZoomSubMenu { get; set; }
        public bool ShowScrollBars { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public int PictureStoreMode { get; set; }
        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
        public override BaseEdit CreateEditor() => new HyperLinkEdit();
    }

    public partial class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public partial class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        int minimum, maximum = 100, step = 10;
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get => step; set { step = value; OnPropertiesChanged(); } }
        public bool PercentView { get; set; } = true;
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }

    public partial class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        int speed = 100;
        public int MarqueeAnimationSpeed { get => speed; set { speed = value; OnPropertiesChanged(); } }
        public bool Stopped { get; set; }
        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl();
    }
}
