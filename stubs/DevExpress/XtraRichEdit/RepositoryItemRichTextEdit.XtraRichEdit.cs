// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit: the settings of a grid
// cell that shows formatted text (its format, caret and HTML drawing options are stored).
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
    }
}
