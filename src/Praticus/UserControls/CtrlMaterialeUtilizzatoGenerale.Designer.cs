namespace Praticus.UserControls
{
    partial class CtrlMaterialeUtilizzatoGenerale
    {
        private DevExpress.XtraEditors.StyleController styleControllerEditGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTestoEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTestoGrigio = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblCertificato = new DevExpress.XtraEditors.LabelControl();
            this.chkCertificato = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarchiatura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtModello = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCertificato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarchiatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModello.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(608, 120);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Materiale o componente";
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTesto.Appearance.Options.UseFont = true;
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTestoGrigio
            // 
            this.styleControllerTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassetto
            // 
            this.styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerTestoEvidenziato
            // 
            this.styleControllerTestoEvidenziato.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerTestoEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerTestoEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassettoGrigio
            // 
            this.styleControllerEditGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEditGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // lblCertificato
            // 
            this.lblCertificato.Appearance.Options.UseTextOptions = true;
            this.lblCertificato.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCertificato.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCertificato.Location = new System.Drawing.Point(506, 100);
            this.lblCertificato.Name = "lblCertificato";
            this.lblCertificato.Size = new System.Drawing.Size(72, 20);
            this.lblCertificato.StyleController = this.styleControllerLabel;
            this.lblCertificato.TabIndex = 5;
            this.lblCertificato.Text = "Certificato";
            // 
            // chkCertificato
            // 
            this.chkCertificato.Location = new System.Drawing.Point(586, 100);
            this.chkCertificato.Name = "chkCertificato";
            this.chkCertificato.Properties.Caption = "";
            this.chkCertificato.Size = new System.Drawing.Size(16, 19);
            this.chkCertificato.TabIndex = 29;
            this.chkCertificato.CheckedChanged += new System.EventHandler(this.ChkCertificato_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(8, 100);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 20);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Marchiatura";
            // 
            // cmbMarchiatura
            // 
            this.cmbMarchiatura.EnterMoveNextControl = true;
            this.cmbMarchiatura.Location = new System.Drawing.Point(104, 100);
            this.cmbMarchiatura.Name = "cmbMarchiatura";
            this.cmbMarchiatura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarchiatura.Properties.Items.AddRange(new object[] {
            "CE",
            "IMQ",
            "CE/IMQ",
            "DICHIARAZIONE DI PRODUTTORE",
            "DICHIARAZIONE DI CONFORMITA' RILASCIATA DAL COSTRUTTORE"});
            this.cmbMarchiatura.Size = new System.Drawing.Size(304, 20);
            this.cmbMarchiatura.StyleController = this.styleControllerEdit;
            this.cmbMarchiatura.TabIndex = 4;
            this.cmbMarchiatura.ToolTip = "Marchiatura";
            this.cmbMarchiatura.TextChanged += new System.EventHandler(this.cmbMarchiatura_TextChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(344, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 20);
            this.labelControl7.StyleController = this.styleControllerLabel;
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "Modello";
            // 
            // txtMarca
            // 
            this.txtMarca.EnterMoveNextControl = true;
            this.txtMarca.Location = new System.Drawing.Point(104, 28);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(160, 20);
            this.txtMarca.StyleController = this.styleControllerEdit;
            this.txtMarca.TabIndex = 1;
            this.txtMarca.ToolTip = "Marca";
            this.txtMarca.EditValueChanged += new System.EventHandler(this.TxtMarca_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(8, 28);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(88, 20);
            this.labelControl11.StyleController = this.styleControllerLabel;
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "Marca";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.EnterMoveNextControl = true;
            this.txtDescrizione.Location = new System.Drawing.Point(104, 52);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(496, 44);
            this.txtDescrizione.StyleController = this.styleControllerEdit;
            this.txtDescrizione.TabIndex = 3;
            this.txtDescrizione.ToolTip = "Descrizione";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Descrizione";
            // 
            // txtCodice
            // 
            this.txtCodice.EnterMoveNextControl = true;
            this.txtCodice.Location = new System.Drawing.Point(104, 4);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Size = new System.Drawing.Size(160, 20);
            this.txtCodice.StyleController = this.styleControllerEdit;
            this.txtCodice.TabIndex = 0;
            this.txtCodice.ToolTip = "Codice";
            this.txtCodice.EditValueChanged += new System.EventHandler(this.TxtCodice_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 20);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Codice";
            // 
            // txtModello
            // 
            this.txtModello.EnterMoveNextControl = true;
            this.txtModello.Location = new System.Drawing.Point(440, 28);
            this.txtModello.Name = "txtModello";
            this.txtModello.Size = new System.Drawing.Size(160, 20);
            this.txtModello.StyleController = this.styleControllerEdit;
            this.txtModello.TabIndex = 2;
            this.txtModello.ToolTip = "Modello";
            this.txtModello.EditValueChanged += new System.EventHandler(this.TxtModello_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtCodice);
            this.panelControl1.Controls.Add(this.txtModello);
            this.panelControl1.Controls.Add(this.lblCertificato);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.chkCertificato);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtDescrizione);
            this.panelControl1.Controls.Add(this.cmbMarchiatura);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtMarca);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(608, 120);
            this.panelControl1.TabIndex = 1;
            // 
            // CtrlMaterialeUtilizzatoGenerale
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlMaterialeUtilizzatoGenerale";
            this.Size = new System.Drawing.Size(608, 120);
            this.Titolo = "Materiale o componente";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCertificato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarchiatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModello.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtModello;
        private DevExpress.XtraEditors.TextEdit txtMarca;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtCodice;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblCertificato;
        private DevExpress.XtraEditors.CheckEdit chkCertificato;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarchiatura;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
