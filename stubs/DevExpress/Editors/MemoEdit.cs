// Stand-in for DevExpress.XtraEditors.MemoEdit and DateEdit: a multi-line TextBox editor, and a date
// editor whose drop-down is a MonthCalendar (EditValue is a DateTime, or null).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { Size = new Size(100, 96); }
        protected override Control CreateBox() => new TextBox { Multiline = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, WordWrap = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            MaskBox.ScrollBars = Properties.ScrollBars;
        }
    }

    public partial class DateEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        public DateEdit() { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        /// <summary>A typed date outside MinValue..MaxValue is not taken; leaving shows the value kept.</summary>
        internal override object ParseBoxText(string text)
        {
            object v = base.ParseBoxText(text);
            return v is DateTime d && Properties.OutOfRange(d) ? EditValue : v;
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); UpdateDisplay(); }
        protected override void OpenPopup()
        {
            // The drop-down is a plain Windows Forms MonthCalendar, unlike the DevExpress DateEdit
            // calendar, which can show Today and Clear buttons and a time part; here a picked day
            // always sets a date with no time.
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue > cal.MinDate && Properties.MinValue < cal.MaxDate) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > cal.MinDate && Properties.MaxValue < cal.MaxDate) cal.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
            cal.DateSelected += (s, e) =>
            {
                if (!Properties.ReadOnly) { EditValue = e.Start.Date; IsModified = true; }
                EndPopup();
            };
            drop.Closed += (s, e) => EndPopup();
            drop.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore() { var d = drop; drop = null; d?.Close(); }
    }
}
