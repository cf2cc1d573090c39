// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit, RepositoryItemDateEdit and RepositoryItemTimeEdit:
// settings of a multi-line text editor and of a date editor.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true, acceptsReturn = true, acceptsTab;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get => acceptsReturn; set { acceptsReturn = value; OnPropertiesChanged(); } }
        public bool AcceptsTab { get => acceptsTab; set { acceptsTab = value; OnPropertiesChanged(); } }
        public int LinesCount { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            Mask.EditMask = "d";
        }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public CalendarView CalendarView { get; set; }
        /// <summary>The settings of the time part of the calendar (kept only).</summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DefaultBoolean ShowToday { get; set; }
        public DefaultBoolean ShowClear { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public override BaseEdit CreateEditor() => new DateEdit();
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
}
