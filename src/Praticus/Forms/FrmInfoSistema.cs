/*
 * Shows a fixed-size information dialog. The constructor builds the controls in
 * InitializeComponent, then fills the labels from the license object and version string it
 * receives, and from the running system's OS and CLR versions. The single Chiudi button is both
 * AcceptButton and CancelButton, so Enter and Esc both close the dialog with OK.
 */
using DevExpress.XtraEditors;
using Solrozo.GestoreLicenze;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Praticus.Forms
{
    /// <summary>
    /// Informazioni sul programma: versione, licenza web (descrizione, codice, stato) e sistema in uso.
    /// Mostra soltanto i dati: lo stato della licenza è quello che il gestore licenze ha già verificato.
    /// </summary>
    public class FrmInfoSistema : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;

        private LabelControl lblVersione;
        private LabelControl lblDescrizioneLicenza;
        private LabelControl lblLicenzaId;
        private LabelControl lblStatoLicenza;
        private LabelControl lblSistema;
        private SimpleButton btnChiudi;

        public FrmInfoSistema(LicenseWeb licenseWeb, string versione)
        {
            // Must run before the label assignments below, because the label fields stay null
            // until InitializeComponent creates them.
            InitializeComponent();
            this.Icon = Praticus.Resources.ResIconDico.applicazione;

            this.lblVersione.Text = "Versione " + versione;
            this.lblDescrizioneLicenza.Text = licenseWeb.DescrizioneLicenza;
            this.lblLicenzaId.Text = "Codice licenza: " + licenseWeb.LicenzaID;
            // Any status other than ATTIVO is shown as not active.
            this.lblStatoLicenza.Text = licenseWeb.Status == LicenseWeb.Stato.ATTIVO ? "Licenza attiva" : "Licenza non attiva";
            this.lblSistema.Text = "Sistema operativo: " + Environment.OSVersion.VersionString
                + (Environment.Is64BitOperatingSystem ? " (64 bit)" : " (32 bit)")
                + Environment.NewLine + ".NET Framework CLR: " + Environment.Version;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblVersione = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizioneLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenzaId = new DevExpress.XtraEditors.LabelControl();
            this.lblStatoLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblSistema = new DevExpress.XtraEditors.LabelControl();
            this.btnChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblVersione
            // 
            this.lblVersione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblVersione.Appearance.Options.UseFont = true;
            this.lblVersione.Location = new System.Drawing.Point(16, 16);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.TabIndex = 0;
            // 
            // lblDescrizioneLicenza
            // 
            this.lblDescrizioneLicenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescrizioneLicenza.Location = new System.Drawing.Point(16, 48);
            this.lblDescrizioneLicenza.Name = "lblDescrizioneLicenza";
            this.lblDescrizioneLicenza.Size = new System.Drawing.Size(400, 16);
            this.lblDescrizioneLicenza.TabIndex = 1;
            // 
            // lblLicenzaId
            // 
            this.lblLicenzaId.Location = new System.Drawing.Point(16, 80);
            this.lblLicenzaId.Name = "lblLicenzaId";
            this.lblLicenzaId.TabIndex = 2;
            // 
            // lblStatoLicenza
            // 
            this.lblStatoLicenza.Location = new System.Drawing.Point(16, 104);
            this.lblStatoLicenza.Name = "lblStatoLicenza";
            this.lblStatoLicenza.TabIndex = 3;
            // 
            // lblSistema
            // 
            this.lblSistema.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSistema.Location = new System.Drawing.Point(16, 136);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(400, 32);
            this.lblSistema.TabIndex = 4;
            // 
            // btnChiudi
            // 
            this.btnChiudi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnChiudi.Location = new System.Drawing.Point(176, 184);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(80, 24);
            this.btnChiudi.TabIndex = 5;
            this.btnChiudi.Text = "&Chiudi";
            // 
            // FrmInfoSistema
            // 
            this.AcceptButton = this.btnChiudi;
            this.CancelButton = this.btnChiudi;
            this.ClientSize = new System.Drawing.Size(432, 224);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblDescrizioneLicenza);
            this.Controls.Add(this.lblLicenzaId);
            this.Controls.Add(this.lblStatoLicenza);
            this.Controls.Add(this.lblSistema);
            this.Controls.Add(this.btnChiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfoSistema";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informazioni";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
