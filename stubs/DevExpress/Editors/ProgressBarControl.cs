// Stand-in for DevExpress.XtraEditors.ProgressBarControl, MarqueeProgressBarControl, HyperLinkEdit and
// HyperlinkLabelControl: a hosted ProgressBar (continuous or marquee), a link-looking text editor and
// a link label.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Continuous };
        public ProgressBarControl() { Controls.Add(bar); Size = new Size(100, 18); base.EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => bar.Value; set => EditValue = value; }
        public void Increment(int value) => Position = Position + value;
        public void PerformStep() => Position = Position + Properties.Step;
        protected override void UpdateDisplay()
        {
            int v = 0;
            try { v = EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); } catch (Exception) { }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
        protected override void OnPropertiesChanged()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Step = Properties.Step;
            UpdateDisplay();
        }
    }

    public partial class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 };
        public MarqueeProgressBarControl() { Controls.Add(bar); Size = new Size(100, 18); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override void OnPropertiesChanged() => bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Properties.MarqueeAnimationSpeed;
    }

    public partial class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.ForeColor = Color.Blue;
            MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline);
            MaskBox.Cursor = Cursors.Hand;
            MaskBox.Click += (s, e) => { if (Properties.SingleClick) ShowBrowser(); };
            MaskBox.DoubleClick += (s, e) => { if (!Properties.SingleClick) ShowBrowser(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        /// <summary>Raises OpenLink and, unless handled, opens the link with the system.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            if (Properties.RaiseOpenLink(this, e)) return;
            string link = Convert.ToString(e.EditValue);
            if (!string.IsNullOrEmpty(link)) try { Process.Start(link); } catch (Exception) { }
        }
    }

    public partial class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text });
        }
    }
}

namespace DevExpress.Utils
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public string Text { get; set; }
        public string Link { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
}
