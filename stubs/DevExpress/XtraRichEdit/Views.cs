// Stand-in for the DevExpress.XtraRichEdit views (RichEditViews, SimpleView, PrintLayoutView,
// DraftView): each keeps its zoom, the simple view its padding; the active one sets the editor's.
using DevExpress.Portable;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }

    public class RichEditView
    {
        readonly RichEditControl owner;
        float zoomFactor = 1f;
        internal RichEditView(RichEditControl owner) { this.owner = owner; }
        public float ZoomFactor { get => zoomFactor; set { zoomFactor = value; Changed(); } }
        internal void Changed() { if (owner.ActiveView == this) owner.ApplyView(); }
    }

    public class SimpleView : RichEditView
    {
        PortablePadding padding;
        internal SimpleView(RichEditControl owner) : base(owner) { }
        public PortablePadding Padding { get => padding; set { padding = value; Changed(); } }
    }

    public class PrintLayoutView : RichEditView { internal PrintLayoutView(RichEditControl owner) : base(owner) { } }
    public class DraftView : RichEditView { internal DraftView(RichEditControl owner) : base(owner) { } }

    public class RichEditViews
    {
        internal RichEditViews(RichEditControl owner)
        {
            SimpleView = new SimpleView(owner);
            PrintLayoutView = new PrintLayoutView(owner);
            DraftView = new DraftView(owner);
        }
        public SimpleView SimpleView { get; }
        public PrintLayoutView PrintLayoutView { get; }
        public DraftView DraftView { get; }
    }
}
