/*
 * Collects a user name and password and uses the injected LicenseManager to register this device
 * and then activate the licence. The constructor builds the controls and then picks the header
 * logo from conn.Software. The Activate handler makes two awaited calls in a fixed order, and the
 * second uses the Key and ExpiryDate returned by the first. Success sets DialogResult to OK, which
 * ends the dialog when it is shown with ShowDialog, while the Close button exits the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RegistrationPanel = App.Panels.TitledPanel;

namespace Licensing
{
    /// <summary>
    /// Registers the device with the entered credentials and then activates the returned licence;
    /// closes with OK on success.
    /// </summary>
    public class LicenseActivationForm : BaseForm
    {
        #region Costants


        #endregion

        #region Variables
        /// <summary>
        /// Given to the constructor and kept for the form's lifetime; it supplies the product used
        /// for the logo, the device ID and name, and both network calls.
        /// </summary>
        private readonly LicenseManager conn;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlContatti;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnAttiva;
        private DevExpress.XtraEditors.SimpleButton btnChiudi;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private System.Windows.Forms.Label lblTitolo;
        /// <summary>
        /// Built with the components container, so it is tied to that container from the start.
        /// </summary>
        private RegistrationPanel pnlDatiRegistrazione;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        #endregion

        #region Properties
        #endregion

        #region Constructors
        public LicenseActivationForm(LicenseManager conn)
        {


            // Has to run before the switch below, because it creates lblTitolo and gives it the
            // Flash logo as a default, which the switch then replaces.
            InitializeComponent();
            this.conn = conn;


            // Picks the logo for the product being licensed; any other product keeps the image set
            // in the designer.
            switch (conn.Software)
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
            }


        }

        #endregion

        #region Methods


        #endregion

        #region EventControl

        /// <summary>
        /// Runs on the UI thread, and each await resumes there, so the button and cursor updates
        /// after an await touch the controls directly. Text made only of spaces counts as filled,
        /// since only null or empty text is rejected.
        /// </summary>
        private async void btnAttiva_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty before anything is sent; otherwise only a warning is
            // shown.
            if (!string.IsNullOrEmpty(txtUser.Text) && !string.IsNullOrEmpty(txtPassword.Text))
            {
                // Both buttons stay disabled while the requests are pending, so a second click
                // cannot start a parallel registration and the window cannot be closed
                // mid-request.
                btnAttiva.Enabled = false;
                btnChiudi.Enabled = false;
                // Sends the stored device ID and name with the typed credentials; a null result is
                // treated as failure and leads to the else branch further down.
                var attiva = await conn.RequestLicenseAsync(conn.DispositivoID, conn.DispositivoNome, txtUser.Text, txtPassword.Text);
                if (attiva != null)
                {
                    // The wait cursor is shown only after registration succeeds, so it covers the
                    // activation call alone.
                    Cursor = Cursors.WaitCursor;

                    // The key and expiry from the registration step are passed on here; activation
                    // runs only after a non-null registration result.
                    var activeSW = await conn.ActivateAsync(txtUser.Text, attiva.Key, attiva.ExpiryDate);
                    Cursor = Cursors.Default;
                    // Only a Stato of 0 counts as success; a null result or any other value
                    // re-enables the buttons so the user can retry.
                    if (activeSW?.Stato == 0)
                    {
                        // Both buttons are left disabled because the form is ending.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        btnAttiva.Enabled = true;
                        btnChiudi.Enabled = true;
                    }
                }
                else
                {
                    btnAttiva.Enabled = true;
                    btnChiudi.Enabled = true;
                }
            }
            else
            {
                MessageDialogs.ShowWarning("Inserire il nome utente e la password per proseguire!");
            }
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // Closing quits the whole application rather than just this window, since nothing can
            // run without a licence.
            Application.Exit();
        }
        #endregion

        #region DisposeRegionCode
        /// <summary>
        /// components is the container created first in InitializeComponent and passed to the
        /// registration panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Each control is wrapped in BeginInit or SuspendLayout while its properties are set and
        /// resumed at the end. Both inputs are limited to 200 characters, and the password text is
        /// masked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseActivationForm));
            this.pnlContatti = new DevExpress.XtraEditors.PanelControl();
            this.pnlDatiRegistrazione = new RegistrationPanel(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnAttiva = new DevExpress.XtraEditors.SimpleButton();
            this.btnChiudi = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContatti)).BeginInit();
            this.pnlContatti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiRegistrazione)).BeginInit();
            this.pnlDatiRegistrazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // StandardEditStyle
            // 
            this.StandardEditStyle.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.StandardEditStyle.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.StandardEditStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StandardEditStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StandardEditStyle.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.StandardEditStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // TotalEditStyle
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
            // StandardLabelStyle
            // 
            this.StandardLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.StandardLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // TotalLabelStyle
            // 
            this.TotalLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelTotale.Appearance.ForeColor")));
            this.TotalLabelStyle.Appearance.Options.UseFont = true;
            this.TotalLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // WarningLabelStyle
            // 
            this.WarningLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelWarning.Appearance.ForeColor")));
            this.WarningLabelStyle.Appearance.Options.UseFont = true;
            this.WarningLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // CheckEditStyle
            // 
            this.CheckEditStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleCheckEditStandard.Appearance.ForeColor")));
            this.CheckEditStyle.Appearance.Options.UseForeColor = true;
            // 
            // pnlContatti
            // 
            this.pnlContatti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContatti.Controls.Add(this.pnlDatiRegistrazione);
            this.pnlContatti.Controls.Add(this.lblTitolo);
            resources.ApplyResources(this.pnlContatti, "pnlContatti");
            this.pnlContatti.Name = "pnlContatti";
            // 
            // pnlDatiRegistrazione
            // 
            this.pnlDatiRegistrazione.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlDatiRegistrazione.Appearance.BackColor")));
            this.pnlDatiRegistrazione.Appearance.Options.UseBackColor = true;
            this.pnlDatiRegistrazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiRegistrazione.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.pnlDatiRegistrazione, "pnlDatiRegistrazione");
            this.pnlDatiRegistrazione.Name = "pnlDatiRegistrazione";
            this.pnlDatiRegistrazione.PanelLineStyleController = null;
            this.pnlDatiRegistrazione.TitleStyleController = null;
            this.pnlDatiRegistrazione.UseDefaultStyle = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtUser);
            this.panelControl1.Controls.Add(this.txtPassword);
            this.panelControl1.Controls.Add(this.lblPassword);
            this.panelControl1.Controls.Add(this.lblEmail);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // txtUser
            // 
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtUser.Properties.Appearance.FontSizeDelta")));
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.MaxLength = 200;
            this.txtUser.StyleController = this.StandardEditStyle;
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtPassword.Properties.Appearance.FontSizeDelta")));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.MaxLength = 200;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.StyleController = this.StandardEditStyle;
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblPassword.Appearance.FontSizeDelta")));
            this.lblPassword.Appearance.Options.UseFont = true;
            this.lblPassword.Appearance.Options.UseTextOptions = true;
            this.lblPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.StyleController = this.StandardLabelStyle;
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblEmail.Appearance.FontSizeDelta")));
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Appearance.Options.UseTextOptions = true;
            this.lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.StyleController = this.StandardLabelStyle;
            // 
            // lblTitolo
            // 
            this.lblTitolo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitolo.Image = ImageResources.LogoFlash;
            resources.ApplyResources(this.lblTitolo, "lblTitolo");
            this.lblTitolo.Name = "lblTitolo";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnAttiva);
            this.pnlBottom.Controls.Add(this.btnChiudi);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnAttiva
            // 
            resources.ApplyResources(this.btnAttiva, "btnAttiva");
            this.btnAttiva.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnAttiva.Appearance.FontSizeDelta")));
            this.btnAttiva.Appearance.Options.UseFont = true;
            this.btnAttiva.Name = "btnAttiva";
            this.btnAttiva.Click += new System.EventHandler(this.btnAttiva_Click);
            // 
            // btnChiudi
            // 
            resources.ApplyResources(this.btnChiudi, "btnChiudi");
            this.btnChiudi.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnChiudi.Appearance.FontSizeDelta")));
            this.btnChiudi.Appearance.Options.UseFont = true;
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // LicenseActivationForm
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmLicenza.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlContatti);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLicenza";
            this.ShowIcon = false;
            this.ShowInTaskbar = true;
            ((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContatti)).EndInit();
            this.pnlContatti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiRegistrazione)).EndInit();
            this.pnlDatiRegistrazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
