// Stand-in for DevExpress.XtraEditors.ProgressBarControl, MarqueeProgressBarControl, HyperLinkEdit and
// HyperlinkLabelControl: a hosted ProgressBar (continuous or marquee), a link-looking text editor and
// a link label.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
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
        protected override void UpdateDisplay()
        {
            int v = 0;
            try { v = EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); } catch (Exception) { }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
        /// <summary>
        /// Only Maximum is taken from Properties, so the bar's minimum stays at the ProgressBar
        /// default of 0, where the DevExpress control also honours a Minimum setting.
        /// </summary>
        protected override void OnPropertiesChanged() { bar.Maximum = Math.Max(1, Properties.Maximum); UpdateDisplay(); }
    }

    public partial class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl()
        {
            // The animation speed is fixed at 100 and the bar always runs, where the DevExpress
            // control takes its speed and whether it is stopped from its Properties.
            Controls.Add(new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 });
            Size = new Size(100, 18);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }

    public partial class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.ForeColor = Color.Blue;
            MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline);
            MaskBox.Cursor = Cursors.Hand;
            MaskBox.DoubleClick += (s, e) => OpenTarget();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        /// <summary>
        /// Raises OpenLink and, unless handled, opens the link with the system: Mono's shell execute
        /// only starts programs, so on Linux the desktop's opener (xdg-open) gets it, as the program's
        /// files get it (IOUtility).
        /// </summary>
        void OpenTarget()
        {
            var e = new OpenLinkEventArgs(EditValue);
            if (Properties.RaiseOpenLink(this, e)) return;
            string link = Convert.ToString(e.EditValue);
            var opener = Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + link + "\"") { UseShellExecute = false } : new ProcessStartInfo(link);
            if (!string.IsNullOrEmpty(link)) try { Process.Start(opener); } catch (Exception) { }
        }
    }

    public partial class HyperlinkLabelControl : LabelControl
    {
        /// <summary>
        /// The whole label is only coloured blue with a hand cursor, and no href links are parsed
        /// in its text, unlike the DevExpress HyperlinkLabelControl.
        /// </summary>
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
    }
}
