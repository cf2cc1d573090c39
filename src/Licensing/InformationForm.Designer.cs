namespace Licensing
{
    partial class InformationForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblVersione;
        private System.Windows.Forms.Label lblTitolo;
        private DevExpress.XtraEditors.LabelControl lblLicenza;
        private DevExpress.XtraEditors.LabelControl lblSolrozo;
        private DevExpress.XtraEditors.LabelControl lblRealizzatoDa;
        private DevExpress.XtraEditors.LabelControl lblPer;
        private DevExpress.XtraEditors.LabelControl lblFte;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraEditors.LabelControl lblConcesso;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.LabelControl lblDataScadenza;
        private DevExpress.XtraEditors.LabelControl lblValidoFinoA;

        #region Codice generato da Progettazione Windows Form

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationForm));
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblSolrozo = new DevExpress.XtraEditors.LabelControl();
            this.lblRealizzatoDa = new DevExpress.XtraEditors.LabelControl();
            this.lblPer = new DevExpress.XtraEditors.LabelControl();
            this.lblFte = new DevExpress.XtraEditors.LabelControl();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lblConcesso = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblDataScadenza = new DevExpress.XtraEditors.LabelControl();
            this.lblValidoFinoA = new DevExpress.XtraEditors.LabelControl();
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
            // lblVersione
            // 
            resources.ApplyResources(this.lblVersione, "lblVersione");
            this.lblVersione.Name = "lblVersione";
            // 
            // lblLicenza
            // 
            this.lblLicenza.Appearance.Options.UseTextOptions = true;
            this.lblLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLicenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblLicenza, "lblLicenza");
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.StyleController = this.TotalLabelStyle;
            // 
            // lblTitolo
            // 
            resources.ApplyResources(this.lblTitolo, "lblTitolo");
            this.lblTitolo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitolo.Image = ImageResources.LogoFlash;
            this.lblTitolo.Name = "lblTitolo";
            // 
            // lblSolrozo
            // 
            this.lblSolrozo.Appearance.Options.UseTextOptions = true;
            this.lblSolrozo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblSolrozo, "lblSolrozo");
            this.lblSolrozo.Name = "lblSolrozo";
            this.lblSolrozo.StyleController = this.TotalLabelStyle;
            // 
            // lblRealizzatoDa
            // 
            this.lblRealizzatoDa.Appearance.Options.UseTextOptions = true;
            this.lblRealizzatoDa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRealizzatoDa.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblRealizzatoDa, "lblRealizzatoDa");
            this.lblRealizzatoDa.Name = "lblRealizzatoDa";
            this.lblRealizzatoDa.StyleController = this.StandardLabelStyle;
            // 
            // lblPer
            // 
            this.lblPer.Appearance.Options.UseTextOptions = true;
            this.lblPer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblPer, "lblPer");
            this.lblPer.Name = "lblPer";
            this.lblPer.StyleController = this.StandardLabelStyle;
            // 
            // lblFte
            // 
            this.lblFte.Appearance.Options.UseTextOptions = true;
            this.lblFte.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblFte, "lblFte");
            this.lblFte.Name = "lblFte";
            this.lblFte.StyleController = this.TotalLabelStyle;
            // 
            // btnConferma
            // 
            this.btnConferma.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnConferma.Appearance.Font")));
            this.btnConferma.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnConferma, "btnConferma");
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.Options.UseTextOptions = true;
            this.lblCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCopyright.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblCopyright, "lblCopyright");
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.StyleController = this.StandardLabelStyle;
            // 
            // lblConcesso
            // 
            this.lblConcesso.Appearance.Options.UseTextOptions = true;
            this.lblConcesso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConcesso.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblConcesso, "lblConcesso");
            this.lblConcesso.Name = "lblConcesso";
            this.lblConcesso.StyleController = this.StandardLabelStyle;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnConferma);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // lblDataScadenza
            // 
            this.lblDataScadenza.Appearance.Options.UseTextOptions = true;
            this.lblDataScadenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDataScadenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblDataScadenza, "lblDataScadenza");
            this.lblDataScadenza.Name = "lblDataScadenza";
            this.lblDataScadenza.StyleController = this.TotalLabelStyle;
            // 
            // lblValidoFinoA
            // 
            this.lblValidoFinoA.Appearance.Options.UseTextOptions = true;
            this.lblValidoFinoA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblValidoFinoA.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.lblValidoFinoA, "lblValidoFinoA");
            this.lblValidoFinoA.Name = "lblValidoFinoA";
            this.lblValidoFinoA.StyleController = this.StandardLabelStyle;
            // 
            // InformationForm
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmInformazione.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblDataScadenza);
            this.Controls.Add(this.lblValidoFinoA);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblConcesso);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblFte);
            this.Controls.Add(this.lblPer);
            this.Controls.Add(this.lblRealizzatoDa);
            this.Controls.Add(this.lblSolrozo);
            this.Controls.Add(this.lblLicenza);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblTitolo);
            this.Name = "FrmInformazione";
            this.ShowIcon = false;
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
