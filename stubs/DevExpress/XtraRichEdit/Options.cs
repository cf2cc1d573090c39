// Stand-in for the DevExpress.XtraRichEdit editor options (behavior, hyperlinks, layout, range
// permissions, rulers, scrollbars): values are stored; the zoom limits and the horizontal scrollbar
// reach the editor when its view is applied.
using DevExpress.Portable.Input;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public enum DocumentLayoutUnit { Document, Twip, Pixel }
    public enum RichEditBaseValueSource { Auto, Document, Control }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }
    public enum RichEditRangePermissionVisibility { Auto, Visible, Hidden }

    public class RichEditControlOptionsBase
    {
        public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
        public RichEditHyperlinkOptions Hyperlinks { get; } = new RichEditHyperlinkOptions();
        public RichEditLayoutOptions Layout { get; } = new RichEditLayoutOptions();
        public RichEditRangePermissionOptions RangePermissions { get; } = new RichEditRangePermissionOptions();
    }

    public class RichEditControlOptions : RichEditControlOptionsBase
    {
        public RichEditRulerOptions HorizontalRuler { get; } = new RichEditRulerOptions();
        public RichEditRulerOptions VerticalRuler { get; } = new RichEditRulerOptions();
        public RichEditScrollbarOptions HorizontalScrollbar { get; } = new RichEditScrollbarOptions();
    }

    /// <summary>
    /// These capabilities are only stored. Setting Copy, Paste, Printing or ShowPopupMenu to
    /// Disabled or Hidden leaves the box's own commands and context menu as they are, unlike
    /// DevExpress, which turns off the matching commands.
    /// </summary>
    public class RichEditBehaviorOptions
    {
        public DocumentCapability Copy { get; set; }
        public DocumentCapability CreateNew { get; set; }
        public DocumentCapability Cut { get; set; }
        public DocumentCapability Drag { get; set; }
        public DocumentCapability Drop { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability Printing { get; set; }
        public DocumentCapability Save { get; set; }
        public DocumentCapability SaveAs { get; set; }
        public DocumentCapability ShowPopupMenu { get; set; }
        public RichEditBaseValueSource FontSource { get; set; }
        public float MaxZoomFactor { get; set; }
        public float MinZoomFactor { get; set; }
        public bool UseFontSubstitution { get; set; } = true;
    }

    public class RichEditHyperlinkOptions
    {
        public PortableKeys ModifierKeys { get; set; }
        public bool ShowToolTip { get; set; } = true;
    }

    public class RichEditLayoutOptions
    {
        public SimpleViewLayoutOptions SimpleView { get; } = new SimpleViewLayoutOptions();
    }

    public class SimpleViewLayoutOptions
    {
        public bool MatchHorizontalTableIndentsToTextEdge { get; set; }
        public bool AllowTablesToExtendIntoMargins { get; set; }
    }

    public class RichEditRangePermissionOptions { public RichEditRangePermissionVisibility Visibility { get; set; } }
    public class RichEditRulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class RichEditScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
}
