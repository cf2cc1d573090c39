/*
 * Shows a small fixed window with the product logo, the version and the licensee, plus the licence
 * expiry date when one is set, and then closes itself. The constructor picks the logo from the
 * manager's product. On Load, ShowLicenseInfo fills in the licence fields and a 4000 ms timer
 * starts; its first tick closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;


namespace Licensing
{
	/// <summary>
	/// Summary description for FrmSplash.             
	/// </summary>
	public class LicenseInfoForm : BaseForm
	{
		private readonly LicenseManager licenseManager;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label lblTitolo;
		private Label lblVersione;
		private LabelControl lblLicenziatoA;
		private LabelControl lblLicenza;
		private LabelControl lblCopyright;
		private LabelControl labelControl1;
		private LabelControl lblDataScadenza;
		private readonly Timer closeTimer = new Timer();
		public LicenseInfoForm(LicenseManager manager, string version)
		{
			InitializeComponent();
			lblVersione.Text = "v." + version;
			licenseManager = manager;
			// A product not listed here keeps the LogoFlash image that InitializeComponent already
			// assigned.
			switch (licenseManager.Software)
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
		public void ShowLicenseInfo()
		{
			lblLicenza.Text = licenseManager.User;
			// DateTime.MinValue means there is no expiry date, so both the caption label and the
			// date label are hidden.
			if (licenseManager.DataScadenza != DateTime.MinValue)
			{
				labelControl1.Visible = true;
				lblDataScadenza.Visible = true;
				lblDataScadenza.Text = licenseManager.DataScadenza.ToString("dd/MM/yyyy");
				return;
			}
			labelControl1.Visible = false;
			lblDataScadenza.Visible = false;
		}
		private void LicenseInfoForm_Load(
			object sender, EventArgs e)
		{
			ShowLicenseInfo();
			closeTimer.Interval = 4000;
			// The first tick calls Close, so the window stays on screen for about four seconds
			// after loading.
			closeTimer.Tick += new EventHandler(CloseTimer_Tick);
			closeTimer.Start();
		}
		private void CloseTimer_Tick(object sender, EventArgs e)
		{
			Close();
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(LicenseInfoForm));
			this.lblVersione = new Label();
			this.lblTitolo = new Label();
			this.lblLicenziatoA = new LabelControl();
			this.lblLicenza = new LabelControl();
			this.lblCopyright = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.lblDataScadenza = new LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).BeginInit();
			base.SuspendLayout();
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
			// lblVersione
			// 
			resources.ApplyResources(this.lblVersione, "lblVersione");
			this.lblVersione.Name = "lblVersione";
			// 
			// lblTitolo
			// 
			resources.ApplyResources(this.lblTitolo, "lblTitolo");
			this.lblTitolo.ForeColor = Color.Blue;
			this.lblTitolo.Image = ImageResources.LogoFlash;
			this.lblTitolo.Name = "lblTitolo";
			// 
			// lblLicenziatoA
			// 
			this.lblLicenziatoA.Appearance.Options.UseTextOptions = true;
			this.lblLicenziatoA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblLicenziatoA.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(this.lblLicenziatoA, "lblLicenziatoA");
			this.lblLicenziatoA.Name = "lblLicenziatoA";
			this.lblLicenziatoA.StyleController = ((DevExpress.XtraEditors.IStyleController)(this.StandardLabelStyle));
			// 
			// lblLicenza
			// 
			this.lblLicenza.Appearance.Options.UseTextOptions = true;
			this.lblLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblLicenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(this.lblLicenza, "lblLicenza");
			this.lblLicenza.Name = "lblLicenza";
			this.lblLicenza.StyleController = ((DevExpress.XtraEditors.IStyleController)(this.TotalLabelStyle));
			// 
			// lblCopyright
			// 
			this.lblCopyright.Appearance.Options.UseTextOptions = true;
			this.lblCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblCopyright.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(this.lblCopyright, "lblCopyright");
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.StyleController = ((DevExpress.XtraEditors.IStyleController)(this.StandardLabelStyle));
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.StyleController = ((DevExpress.XtraEditors.IStyleController)(this.StandardLabelStyle));
			// 
			// lblDataScadenza
			// 
			this.lblDataScadenza.Appearance.Options.UseTextOptions = true;
			this.lblDataScadenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblDataScadenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(this.lblDataScadenza, "lblDataScadenza");
			this.lblDataScadenza.Name = "lblDataScadenza";
			this.lblDataScadenza.StyleController = ((DevExpress.XtraEditors.IStyleController)(this.TotalLabelStyle));
			// 
			// FrmSplash
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmSplash.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.lblDataScadenza);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblLicenziatoA);
			this.Controls.Add(this.lblLicenza);
			this.Controls.Add(this.lblVersione);
			this.Controls.Add(this.lblTitolo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmSplash";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.LicenseInfoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
