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
        protected override Control CreateBox() => new TextBox { Multiline = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => MaskBox.Lines; set => MaskBox.Lines = value; }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var t = MaskBox;
            t.ScrollBars = Properties.ScrollBars;
            t.WordWrap = Properties.WordWrap;
            t.AcceptsReturn = Properties.AcceptsReturn;
            t.AcceptsTab = Properties.AcceptsTab;
        }
    }

    public partial class DateEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        public DateEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        protected override void OpenPopup()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            if (Properties.MinValue > cal.MinDate) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > Properties.MinValue && Properties.MaxValue < cal.MaxDate) cal.MaxDate = Properties.MaxValue;
            drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
            cal.DateSelected += (s, e) =>
            {
                object v = Properties.RaiseCloseUp(this, e.Start.Date, true);
                if (v != null) EditValue = v;
                IsModified = true;
                EndPopup(PopupCloseMode.Normal);
            };
            drop.Closed += (s, e) => EndPopup(PopupCloseMode.Cancel);
            drop.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore() { var d = drop; drop = null; d?.Close(); }
    }
}
