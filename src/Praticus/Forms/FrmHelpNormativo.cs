using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Solrozo;
using Praticus.UserControls;
namespace Praticus.Forms
{
    /// <summary>
    /// Maschera di consultazione dell'help normativo
    /// </summary>
    public class FrmHelpNormativo : Form
    {
        private static FrmHelpNormativo singletonFrmHelpNormativo;
        private CtrlHelpNormativo ctrlHelpNormativo;
        private string rtfSource = string.Empty;
        private string fileName = string.Empty;
        #region costruttori
        /// <summary>
        /// Si occupa di creare il form dell'help normativo
        /// </summary>
        private FrmHelpNormativo()
        {
            this.InitializeComponent();
            this.Paint += new PaintEventHandler(this.FrmHelpNormativo_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRifNormativa_FormClosing);
            this.Icon = Praticus.Resources.ResIconDico.applicazione;
        }
        #endregion
        #region proprietà
        /// <summary>
        /// Restituisce l'istanza del form dell'help normativo. 
        /// </summary>
        public static FrmHelpNormativo Instance
        {
            get
            {
                // Created lazily on first access and then reused for the lifetime of the
                // application.
                if (singletonFrmHelpNormativo == null || singletonFrmHelpNormativo.IsDisposed)
                    singletonFrmHelpNormativo = new FrmHelpNormativo();
                return singletonFrmHelpNormativo;
            }
        }
        #endregion
        #region metodi
        /// <summary>
        /// Mostra il form dell'help normativo in avanti rispetto agli altri form attivi 
        /// </summary>
        public void ShowHint()
        {
            // Forces a repaint even when the window is already visible, so the Paint handler
            // reloads the current text.
            this.Invalidate();
            this.Show();
            // Show alone does not restore a minimized window; resetting the state brings it back
            // to normal size.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.BringToFront();
        }
        /// <summary>
        /// Restituisce e salva l'RtfSource
        /// </summary>
        public string RtfSource { get => rtfSource; set { if (rtfSource != value) rtfSource = value; } }
        
        /// <summary>
        /// Restituisce e salva l'intestazione
        /// </summary>
        public string Intestazione { get => ctrlHelpNormativo.Titolo; set { if (ctrlHelpNormativo.Titolo != value) ctrlHelpNormativo.Titolo = value; } }

        /// <summary>
        /// Imposta il filename di dove recuperare l'help normativo
        /// </summary>
        /// <param name="fileName"></param>
        public void SetFileNameToLoad(string fileName)
        {
            this.fileName = fileName;
            // The whole file is read into memory as plain text. A missing or unreadable file
            // throws here after fileName has already been changed, and rtfSource keeps its
            // previous value.
            StreamReader reader = new StreamReader(this.fileName);
            this.rtfSource = reader.ReadToEnd();
            reader.Close();
        }
        #endregion
        #region Events
        private void FrmHelpNormativo_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The text is pushed to the control on every repaint, so a new RtfSource or file
                // shows up on the next paint without any explicit refresh.
                ctrlHelpNormativo.SetData(this.rtfSource);
            }
            catch
            {
                // If the control rejects the text, it is cleared, so a bad source leaves an empty
                // view instead of an exception during painting.
                ctrlHelpNormativo.SetData(string.Empty);
            }
        }
        private void FrmRifNormativa_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancelling a user close keeps the single instance alive, so later calls to Instance
            // reuse it. Other close reasons (application exit, shutdown) are let through.
            if (e.CloseReason != System.Windows.Forms.CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }
        #endregion
        #region Codice generato da progettazione Windows Form
        /// <summary>
        /// Variabile di progettazione necessaria
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">
        /// True se le risorse gestite devono essere eliminate, false in caso contrario.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Praticus.Forms.FrmHelpNormativo));
            this.ctrlHelpNormativo = new Praticus.UserControls.CtrlHelpNormativo();
            this.SuspendLayout();
            // 
            // ctrlHelpNormativo
            // 
            this.ctrlHelpNormativo.AutoScroll = true;
            this.ctrlHelpNormativo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlHelpNormativo.Titolo = "Empty";
            this.ctrlHelpNormativo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHelpNormativo.HeaderVisible = true;
            this.ctrlHelpNormativo.Location = new System.Drawing.Point(0, 0);
            this.ctrlHelpNormativo.Name = "ctrlHelpNormativo";
            this.ctrlHelpNormativo.ReadOnly = false;
            this.ctrlHelpNormativo.Size = new System.Drawing.Size(834, 562);
            this.ctrlHelpNormativo.TabIndex = 0;
            // 
            // FrmHelpNormativo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(834, 562);
            this.ControlBox = true;
            this.Controls.Add(this.ctrlHelpNormativo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmHelpNormativo";
            this.Text = "Consulta l\'Help normativo";
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
