// Stand-in for the ribbon layout classes of DevExpress.XtraBars.Ribbon.ViewInfo (RibbonViewInfo,
// RibbonPanelViewInfo, RibbonPageGroupViewInfo, RibbonMinimizedControlViewInfo), the collapsed-ribbon
// popup (MinimizedRibbonPopupForm, RibbonMinimizedControl).
// The project derives from them to hide group captions; this stand-in draws nothing itself, so they
// only chain their factory methods and keep their arguments.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public partial class RibbonViewInfo
    {
        public RibbonViewInfo(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
        public RibbonBarManager Manager => Ribbon?.Manager;
        RibbonPanelViewInfo panel;
        public RibbonPanelViewInfo Panel => panel ?? (panel = CreatePanelInfo());
        protected virtual RibbonPanelViewInfo CreatePanelInfo() => new RibbonPanelViewInfo(this);
    }

    public partial class RibbonMinimizedControlViewInfo : RibbonViewInfo
    {
        public RibbonMinimizedControlViewInfo(RibbonControl ownerRibbon) : base(ownerRibbon) { }
    }

    public partial class RibbonPanelViewInfo
    {
        public RibbonPanelViewInfo(RibbonViewInfo viewInfo) { ViewInfo = viewInfo; }
        public RibbonViewInfo ViewInfo { get; }
        protected virtual RibbonPageGroupViewInfo CreateGroupViewInfo(RibbonPageGroup group) => new RibbonPageGroupViewInfo(ViewInfo, group);
    }

    public partial class RibbonPageGroupViewInfo
    {
        public RibbonPageGroupViewInfo(RibbonViewInfo viewInfo, RibbonPageGroup group) { ViewInfo = viewInfo; PageGroup = group; }
        public RibbonViewInfo ViewInfo { get; }
        internal RibbonPageGroup PageGroup { get; }
        public RibbonControl Ribbon => ViewInfo?.Ribbon;
        protected virtual Utils.Drawing.GroupObjectInfoArgs SetupDrawArgs()
            => new Utils.Drawing.GroupObjectInfoArgs { Tag = this, Caption = PageGroup?.Text, ShowCaption = Ribbon?.ShowGroupCaption ?? true };
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon shown in the popup of a collapsed ribbon.</summary>
    public partial class RibbonMinimizedControl : RibbonControl
    {
        public RibbonMinimizedControl(RibbonBarManager manager, RibbonControl ownerRibbon) { }
    }

    public partial class MinimizedRibbonPopupForm : Form
    {
        public MinimizedRibbonPopupForm(RibbonControl ribbon) { SourceRibbon = ribbon; FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; }
        public RibbonControl SourceRibbon { get; }
        protected virtual CustomBaseRibbonControl CreateRibbon() => new RibbonMinimizedControl(SourceRibbon.Manager, SourceRibbon);
        protected void FocusForm() => Focus();
    }
}
