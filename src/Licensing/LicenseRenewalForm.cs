/*
 * Shows a licence renewal dialog built from a LicenseManager's state and lets the user start a
 * fresh verification. The constructor runs InitializeComponent first, because the message label
 * and the title label it fills are created there. The update button awaits VerifyAsync(true) and
 * then reads Status again. Only a Valid status shows a confirmation and ends the dialog with OK;
 * otherwise the dialog stays open so the user can retry. Cancel ends it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace Licensing
{
    public class LicenseRenewalForm : BaseForm
    {
        private readonly LicenseManager licenseManager;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitolo;
        private DevExpress.XtraEditors.LabelControl lblLicenza;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnAggiorna;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        public LicenseRenewalForm(LicenseManager licenseManager)
        {
            InitializeComponent();
            this.licenseManager = licenseManager;
            // Only ToleranceWindow and GracePeriod replace the label text; any other status keeps
            // the text applied from resources in InitializeComponent.
            if (this.licenseManager.Status == LicenseManager.LicenseStatus.ToleranceWindow)
            {
                lblLicenza.Text = $"L'ultimo aggiornamento della licenza del software è di <b>{this.licenseManager.ElapsedDaysUltimaVerifica}</b> giorno/i fa.\r\n" +
                    $"Per poter continuare ad utilizzare il software è necessario aggiornare la licenza. \r\n" +
                    $"Assicurarsi che il PC sia collegato ad Internet e cliccare su <b>Aggiorna</b>";
            }
            else if (this.licenseManager.Status == LicenseManager.LicenseStatus.GracePeriod)
            {
                // The grace-period message also shows DaysBeforeStop, the days left before the
                // software stops working.
                lblLicenza.Text = $"L'ultimo aggiornamento della licenza del software è di <b>{this.licenseManager.ElapsedDaysUltimaVerifica}</b> giorno/i fa.\r\n" +
                    $"Per poter continuare ad utilizzare il software è necessario aggiornare la licenza. Rimangono <b>{this.licenseManager.DaysBeforeStop}</b> giorno/i prima che il software smetta di funzionare.\r\n" +
                        $"Assicurarsi che il PC sia collegato ad Internet e cliccare su <b>Aggiorna</b>.";
            }
            switch (this.licenseManager.Software)
            {
                case LicenseManager.SoftwareProduct.Flash50:
                    lblTitolo.Image = ImageResources.LogoFlash;
                    break;
                case LicenseManager.SoftwareProduct.Dico:
                    lblTitolo.Image = ImageResources.LogoDico;
                    break;
                case LicenseManager.SoftwareProduct.ProgEx:
                    lblTitolo.Image = ImageResources.LogoProgEx;
                    break;
                // Any unlisted product gets the Flash logo, the same image the designer assigns by
                // default.
                default:
                    lblTitolo.Image = ImageResources.LogoFlash;
                    break;
            }
        }
        private async void btnAggiorna_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while the verification is awaited, so a second
            // verification or a cancel cannot start mid-call.
            btnAggiorna.Enabled = false;
            btnAnnulla.Enabled = false;
            Cursor = Cursors.WaitCursor;
            await licenseManager.VerifyAsync(true);
            Cursor = Cursors.Default;
            btnAggiorna.Enabled = true;
            btnAnnulla.Enabled = true;
            // A non-Valid result shows no message and leaves the dialog open for another attempt.
            if (licenseManager.Status == LicenseManager.LicenseStatus.Valid)
            {
                MessageDialogs.ShowInfo("Aggiornamento della licenza completato con successo!");
                DialogResult = DialogResult.OK;
            }

        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Besides layout, this wires both Click handlers and enables HTML on lblLicenza, so the
        /// bold tags in the constructor's text render as formatting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseRenewalForm));
            this.lblLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnAggiorna = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.StandardEditStyle.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.StandardEditStyle.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.StandardEditStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StandardEditStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StandardEditStyle.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.StandardEditStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleEditTotale
            // 
            this.TotalEditStyle.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.Appearance.BackColor")));
            this.TotalEditStyle.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.Appearance.FontStyleDelta")));
            this.TotalEditStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.Appearance.ForeColor")));
            this.TotalEditStyle.Appearance.Options.UseBackColor = true;
            this.TotalEditStyle.Appearance.Options.UseFont = true;
            this.TotalEditStyle.Appearance.Options.UseForeColor = true;
            this.TotalEditStyle.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.AppearanceDisabled.BackColor")));
            this.TotalEditStyle.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceDisabled.FontStyleDelta")));
            this.TotalEditStyle.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.AppearanceDisabled.ForeColor")));
            this.TotalEditStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.TotalEditStyle.AppearanceDisabled.Options.UseFont = true;
            this.TotalEditStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.TotalEditStyle.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceDropDown.FontStyleDelta")));
            this.TotalEditStyle.AppearanceDropDown.Options.UseFont = true;
            this.TotalEditStyle.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceDropDownHeader.FontStyleDelta")));
            this.TotalEditStyle.AppearanceDropDownHeader.Options.UseFont = true;
            this.TotalEditStyle.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceFocused.FontStyleDelta")));
            this.TotalEditStyle.AppearanceFocused.Options.UseFont = true;
            this.TotalEditStyle.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceReadOnly.FontStyleDelta")));
            this.TotalEditStyle.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelStandard
            // 
            this.StandardLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.StandardLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelTotale
            // 
            this.TotalLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelTotale.Appearance.ForeColor")));
            this.TotalLabelStyle.Appearance.Options.UseFont = true;
            this.TotalLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.WarningLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelWarning.Appearance.ForeColor")));
            this.WarningLabelStyle.Appearance.Options.UseFont = true;
            this.WarningLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.CheckEditStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleCheckEditStandard.Appearance.ForeColor")));
            this.CheckEditStyle.Appearance.Options.UseForeColor = true;
            // 
            // lblLicenza
            // 
            this.lblLicenza.AllowHtmlString = true;
            this.lblLicenza.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblLicenza.Appearance.FontSizeDelta")));
            this.lblLicenza.Appearance.Options.UseFont = true;
            this.lblLicenza.Appearance.Options.UseTextOptions = true;
            this.lblLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLicenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLicenza.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblLicenza, "lblLicenza");
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.StyleController = this.StandardLabelStyle;
            // 
            // lblTitolo
            // 
            resources.ApplyResources(this.lblTitolo, "lblTitolo");
            this.lblTitolo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitolo.Image = ImageResources.LogoFlash;
            this.lblTitolo.Name = "lblTitolo";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnAggiorna);
            this.pnlBottom.Controls.Add(this.btnAnnulla);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnAggiorna
            // 
            resources.ApplyResources(this.btnAggiorna, "btnAggiorna");
            this.btnAggiorna.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnAggiorna.Appearance.FontSizeDelta")));
            this.btnAggiorna.Appearance.Options.UseFont = true;
            this.btnAggiorna.Name = "btnAggiorna";
            this.btnAggiorna.Click += new System.EventHandler(this.btnAggiorna_Click);
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnAnnulla.Appearance.FontSizeDelta")));
            this.btnAnnulla.Appearance.Options.UseFont = true;
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // FrmLicenzaDaAggiornare
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmLicenzaDaAggiornare.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblLicenza);
            this.Controls.Add(this.lblTitolo);
            this.Name = "FrmLicenzaDaAggiornare";
            this.ShowIcon = false;
            this.ShowInTaskbar = true;
            ((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
