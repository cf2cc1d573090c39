// The small windows and message helpers the print screens (CtrlStampaBase, CtrlStampe) open.
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Forms;

namespace Praticus.UserControls
{
    /// <summary>A borderless notice shown while something slow loads.</summary>
    public class FrmAvviso : XtraForm
    {
        private readonly LabelControl lblTesto = new LabelControl { Dock = DockStyle.Fill, AutoSizeMode = LabelAutoSizeMode.None };

        public FrmAvviso()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new System.Drawing.Size(320, 60);
            Controls.Add(lblTesto);
        }

        public void SetData(string testo) { lblTesto.Text = testo; }
    }

    /// <summary>The editor dialog on a composed document: OK saves the edit back to the file it loaded.</summary>
    public class FrmTextEditor : FrmRTFEditor
    {
        private string fileName;

        public void LoadFile(string fileName)
        {
            this.fileName = fileName;
            ctrlTextEditor.ReadOnly = false;
            ctrlTextEditor.LoadFile(fileName);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && fileName != null)
                ctrlTextEditor.SalvaRtf(fileName);
            base.OnFormClosing(e);
        }
    }

    /// <summary>Shows a progress window on its own thread while a composition runs on the UI thread.</summary>
    public class CtrlProgressBar
    {
        private volatile bool stop;

        public void DoWork()
        {
            using (var form = new App.Forms.ProgressForm())
            {
                form.SetProgress("Composizione in corso...");
                form.Show();
                while (!stop)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
        }

        public void RequestStop() { stop = true; }
    }

    /// <summary>The confirmations and notices of the print list, on the program's message boxes.</summary>
    internal static class WinUtils
    {
        public static DialogResult ChiediConferma(string testo) => MessageHelper.ShowQuestion(testo, false);
        public static DialogResult ChiediConfermaSiNo(string testo) => MessageHelper.ShowQuestion(testo, false);
        public static void ErrorBox(string testo) => MessageHelper.ShowError(testo, false);
        public static void InfoBox(string testo) => MessageHelper.ShowInfo(testo, false);
    }
}
