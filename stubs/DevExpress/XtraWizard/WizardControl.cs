// Stand-in for DevExpress.XtraWizard.WizardControl, BaseWizardPage, WelcomeWizardPage, WizardPage and
// CompletionWizardPage: one page at a time over a row of Back / Next / Finish buttons; the buttons step
// through Pages and raise PrevClick / NextClick / FinishClick (a handler may keep the page).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    public partial class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Dock = DockStyle.Fill; }
    }
    public partial class WelcomeWizardPage : BaseWizardPage { }
    public partial class WizardPage : BaseWizardPage { }
    public partial class CompletionWizardPage : BaseWizardPage { }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
    public partial class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public partial class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        /// <summary>
        /// Only AddRange shows the current page and sets the buttons; a page added through the
        /// inherited List Add or Insert stays off screen until the next step, whereas DevExpress's
        /// collection adds a page to the wizard at once.
        /// </summary>
        public void AddRange(BaseWizardPage[] pages) { base.AddRange(pages); owner.ShowPage(); }
    }

    public partial class WizardControl : BaseControl
    {
        readonly Button back = new Button { Text = "< Back", Width = 80 }, next = new Button { Text = "Next >", Width = 80 }, finish = new Button { Text = "Finish", Width = 80 };
        int index;
        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.AddRange(new Control[] { finish, next, back });
            Controls.Add(bar);
            back.Click += (s, e) => Step(-1, PrevClick);
            next.Click += (s, e) => Step(1, NextClick);
            finish.Click += (s, e) => FinishClick?.Invoke(this, new WizardCommandButtonClickEventArgs(SelectedPage));
            Size = new Size(400, 300);
        }
        public WizardPageCollection Pages { get; }
        BaseWizardPage SelectedPage => index >= 0 && index < Pages.Count ? Pages[index] : null;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler FinishClick;

        void Step(int delta, WizardCommandButtonClickEventHandler handler)
        {
            var e = new WizardCommandButtonClickEventArgs(SelectedPage);
            handler?.Invoke(this, e);
            if (e.Handled) return;
            index = Math.Max(0, Math.Min(Pages.Count - 1, index + delta));
            ShowPage();
        }
        /// <summary>Shows the selected page alone and enables the buttons that apply.</summary>
        internal void ShowPage()
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                Pages[i].Visible = i == index;
                if (i == index) { if (Pages[i].Parent != this) Controls.Add(Pages[i]); Pages[i].BringToFront(); }
            }
            back.Enabled = index > 0;
            next.Enabled = index < Pages.Count - 1;
            finish.Enabled = index == Pages.Count - 1;
        }
    }
}
