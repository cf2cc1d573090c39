/*
 * Shows a borderless, topmost, non-modal busy form with a message label and a marquee bar, using
 * the skin name passed to the constructor instead of the default look and feel.
 */
#region Using Directives

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

#endregion

namespace App.Forms
{
    public sealed partial class FrmMarquee : XtraForm
    {
        #region "Construction - Destruction"

        public FrmMarquee(string _skinName)
        {
            InitializeComponent();
            LookAndFeel.SkinName = _skinName;
            LookAndFeel.UseDefaultLookAndFeel = false;
        }

        #endregion "Construction - Destruction"

        #region "Public Methods"
        public void Display()
        {
            Show();

            // Refresh paints the form at once, so the message appears even when the caller keeps
            // the UI thread busy right afterwards.
            Refresh();
            Update();
        }

        public void Display(string _msg)
        {
            lblMessage.Text = _msg;
            Display();
        }

        public new void Hide()
        {
            base.Hide();
        }
        #endregion

        #region "Public Properties"
        public void LogMessageAndRefreshBar()
        {
            // Only the bar is repainted; the label text is left as it is.
            marqueeProgressBar.Refresh();
        }
        public string Titolo
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
        #endregion "Public Properties"

    }
}
