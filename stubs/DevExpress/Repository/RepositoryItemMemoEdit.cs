// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit, RepositoryItemDateEdit and
// RepositoryItemTimeEdit: settings of a multi-line text editor and of a date editor.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            Mask.EditMask = "d";
        }
        public DateTime NullDate { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        /// <summary>The settings of the time part of the calendar (kept only).</summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override BaseEdit CreateEditor() => new DateEdit();
        /// <summary>A date outside MinValue..MaxValue (each bound when set).</summary>
        internal bool OutOfRange(DateTime d) => (MinValue != default(DateTime) && d < MinValue) || (MaxValue != default(DateTime) && d > MaxValue);
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public enum CalendarView { Default, Vista }
}
