namespace Praticus.UserControls.Materiali
{
    partial class CtrlDatoRelazioneTipologicaDescrittiva
    {
        private DevExpress.XtraEditors.StyleController styleControllerLabelAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelDescrizione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelFont = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.MemoEdit();
            this.lblPunto = new DevExpress.XtraEditors.LabelControl();
            this.txtRiferimento = new DevExpress.XtraEditors.TextEdit();
            this.btnComponi = new DevExpress.XtraEditors.SimpleButton();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.pnlRiferimento = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRiferimento.Properties)).BeginInit();
            this.pnlRiferimento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlRiferimento);
            this.pnlMain.Controls.Add(this.lblHelp);
            this.pnlMain.Controls.Add(this.btnComponi);
            this.pnlMain.Controls.Add(this.txtDescrizione);
            this.pnlMain.Controls.Add(this.lblPunto);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(763, 96);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelFont
            // 
            this.styleControllerLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabelFont.Appearance.Options.UseFont = true;
            this.styleControllerLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            this.styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabelAvviso
            // 
            this.styleControllerLabelAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerLabelAvviso.Appearance.Options.UseFont = true;
            this.styleControllerLabelAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrigio
            // 
            this.styleControllerEditGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEditGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabelDescrizione
            // 
            this.styleControllerLabelDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabelDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(88, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 20);
            this.labelControl1.StyleController = this.styleControllerLabelDescrizione;
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Riferimento";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizione.Location = new System.Drawing.Point(160, 8);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(544, 56);
            this.txtDescrizione.TabIndex = 1;
            // 
            // lblPunto
            // 
            this.lblPunto.Appearance.Options.UseTextOptions = true;
            this.lblPunto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPunto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPunto.Location = new System.Drawing.Point(88, 8);
            this.lblPunto.Name = "lblPunto";
            this.lblPunto.Size = new System.Drawing.Size(64, 20);
            this.lblPunto.StyleController = this.styleControllerLabelDescrizione;
            this.lblPunto.TabIndex = 0;
            this.lblPunto.Text = "Punto";
            // 
            // txtRiferimento
            // 
            this.txtRiferimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRiferimento.EnterMoveNextControl = true;
            this.txtRiferimento.Location = new System.Drawing.Point(160, 0);
            this.txtRiferimento.Name = "txtRiferimento";
            this.txtRiferimento.Size = new System.Drawing.Size(544, 20);
            this.txtRiferimento.TabIndex = 3;
            // 
            // btnComponi
            // 
            this.btnComponi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComponi.ImageOptions.Image = ResWizard.Dimensionamento;
            this.btnComponi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnComponi.Location = new System.Drawing.Point(712, 40);
            this.btnComponi.Name = "btnComponi";
            this.btnComponi.Size = new System.Drawing.Size(24, 24);
            this.btnComponi.TabIndex = 5;
            this.btnComponi.Text = "...";
            this.btnComponi.ToolTip = "Componi da dati esistenti";
            this.btnComponi.Click += new System.EventHandler(this.btnComponi_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.BackColor = System.Drawing.Color.White;
            this.lblHelp.Appearance.FontSizeDelta = 2;
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
            this.lblHelp.Appearance.Options.UseBackColor = true;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Appearance.Options.UseTextOptions = true;
            this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHelp.Location = new System.Drawing.Point(712, 8);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(24, 24);
            this.lblHelp.TabIndex = 4;
            this.lblHelp.Text = "[?]";
            this.lblHelp.ToolTip = "Consulta l'help...";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // pnlRiferimento
            // 
            this.pnlRiferimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRiferimento.Controls.Add(this.txtRiferimento);
            this.pnlRiferimento.Controls.Add(this.labelControl1);
            this.pnlRiferimento.Location = new System.Drawing.Point(0, 68);
            this.pnlRiferimento.Name = "pnlRiferimento";
            this.pnlRiferimento.Size = new System.Drawing.Size(760, 24);
            this.pnlRiferimento.TabIndex = 6;
            // 
            // CtrlDatoRelazioneTipologicaDescrittiva
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlDatoRelazioneTipologicaDescrittiva";
            this.Size = new System.Drawing.Size(763, 96);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRiferimento.Properties)).EndInit();
            this.pnlRiferimento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.MemoEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl lblPunto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRiferimento;
        private DevExpress.XtraEditors.SimpleButton btnComponi;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private System.Windows.Forms.Panel pnlRiferimento;
    }
}
