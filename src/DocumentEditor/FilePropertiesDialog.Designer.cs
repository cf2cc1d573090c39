using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
namespace DocumentEditor {
	partial class FilePropertiesDialog {
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
        private System.ComponentModel.IContainer components;

        #region Automatically created code

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilePropertiesDialog));
            this.ContentPanel = new DevExpress.XtraEditors.PanelControl();
            this.DetailsPanel = new DevExpress.XtraEditors.PanelControl();
            this.pbRTF = new System.Windows.Forms.PictureBox();
            this.txtDataUltimaModifica = new DevExpress.XtraEditors.TextEdit();
            this.txtDimensione = new DevExpress.XtraEditors.TextEdit();
            this.txtTipoModello = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeFile = new DevExpress.XtraEditors.TextEdit();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.TopPanel = new DevExpress.XtraEditors.PanelControl();
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.styleEditStandard1 = new StandardEditStyleController();
            this.styleLabelStandard1 = new StandardLabelStyleController();
            this.ButtonsPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanel)).BeginInit();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsPanel)).BeginInit();
            this.DetailsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataUltimaModifica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimensione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoModello.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.ContentPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlContent.Appearance.BackColor")));
            this.ContentPanel.Appearance.Options.UseBackColor = true;
            this.ContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ContentPanel.Controls.Add(this.DetailsPanel);
            resources.ApplyResources(this.ContentPanel, "pnlContent");
            this.ContentPanel.Name = "pnlContent";
            // 
            // panelControl1
            // 
            this.DetailsPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.DetailsPanel.Appearance.Options.UseBackColor = true;
            this.DetailsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DetailsPanel.Controls.Add(this.labelControl3);
            this.DetailsPanel.Controls.Add(this.labelControl2);
            this.DetailsPanel.Controls.Add(this.labelControl1);
            this.DetailsPanel.Controls.Add(this.ButtonsPanel);
            this.DetailsPanel.Controls.Add(this.pbRTF);
            this.DetailsPanel.Controls.Add(this.txtDataUltimaModifica);
            this.DetailsPanel.Controls.Add(this.txtDimensione);
            this.DetailsPanel.Controls.Add(this.txtTipoModello);
            this.DetailsPanel.Controls.Add(this.txtNomeFile);
            resources.ApplyResources(this.DetailsPanel, "panelControl1");
            this.DetailsPanel.Name = "panelControl1";
            // 
            // pbRTF
            // 
            this.pbRTF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbRTF, "pbRTF");
            this.pbRTF.ForeColor = System.Drawing.Color.Black;
            this.pbRTF.Image = ((System.Drawing.Image)(ImageResources.Rtf));
            this.pbRTF.Name = "pbRTF";
            this.pbRTF.TabStop = false;
            // 
            // txtDataUltimaModifica
            // 
            resources.ApplyResources(this.txtDataUltimaModifica, "txtDataUltimaModifica");
            this.txtDataUltimaModifica.Name = "txtDataUltimaModifica";
            this.txtDataUltimaModifica.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtDataUltimaModifica.Properties.Appearance.BackColor")));
            this.txtDataUltimaModifica.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataUltimaModifica.Properties.ReadOnly = true;
            this.txtDataUltimaModifica.StyleController = this.styleEditStandard1;
            // 
            // txtDimensione
            // 
            resources.ApplyResources(this.txtDimensione, "txtDimensione");
            this.txtDimensione.Name = "txtDimensione";
            this.txtDimensione.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtDimensione.Properties.Appearance.BackColor")));
            this.txtDimensione.Properties.Appearance.Options.UseBackColor = true;
            this.txtDimensione.Properties.ReadOnly = true;
            this.txtDimensione.StyleController = this.styleEditStandard1;
            // 
            // txtTipoModello
            // 
            resources.ApplyResources(this.txtTipoModello, "txtTipoModello");
            this.txtTipoModello.Name = "txtTipoModello";
            this.txtTipoModello.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTipoModello.Properties.Appearance.BackColor")));
            this.txtTipoModello.Properties.Appearance.Options.UseBackColor = true;
            this.txtTipoModello.Properties.ReadOnly = true;
            this.txtTipoModello.StyleController = this.styleEditStandard1;
            // 
            // txtNomeFile
            // 
            resources.ApplyResources(this.txtNomeFile, "txtNomeFile");
            this.txtNomeFile.Name = "txtNomeFile";
            this.txtNomeFile.StyleController = this.styleEditStandard1;
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Name = "btnAnnulla";
            // 
            // btnConferma
            // 
            resources.ApplyResources(this.btnConferma, "btnConferma");
            this.btnConferma.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConferma.Name = "btnConferma";
            // 
            // pnlTop2
            // 
            this.TopPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlTop2.Appearance.BackColor")));
            this.TopPanel.Appearance.Options.UseBackColor = true;
            this.TopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.TopPanel, "pnlTop2");
            this.TopPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.TopPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TopPanel.Name = "pnlTop2";
            // 
            // pnlMain
            // 
            this.MainPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlMain.Appearance.BackColor")));
            this.MainPanel.Appearance.Options.UseBackColor = true;
            this.MainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainPanel.Controls.Add(this.ContentPanel);
            this.MainPanel.Controls.Add(this.TopPanel);
            resources.ApplyResources(this.MainPanel, "pnlMain");
            this.MainPanel.Name = "pnlMain";
            // 
            // styleEditStandard1
            // 
            this.styleEditStandard1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("styleEditStandard1.Appearance.Font")));
            this.styleEditStandard1.Appearance.Options.UseFont = true;
            this.styleEditStandard1.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard1.AppearanceDisabled.BackColor")));
            this.styleEditStandard1.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("styleEditStandard1.AppearanceDisabled.Font")));
            this.styleEditStandard1.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard1.AppearanceDisabled.ForeColor")));
            this.styleEditStandard1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard1.AppearanceDisabled.Options.UseFont = true;
            this.styleEditStandard1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard1.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("styleEditStandard1.AppearanceDropDown.Font")));
            this.styleEditStandard1.AppearanceDropDown.Options.UseFont = true;
            this.styleEditStandard1.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("styleEditStandard1.AppearanceDropDownHeader.Font")));
            this.styleEditStandard1.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditStandard1.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("styleEditStandard1.AppearanceFocused.Font")));
            this.styleEditStandard1.AppearanceFocused.Options.UseFont = true;
            this.styleEditStandard1.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard1.AppearanceReadOnly.BackColor")));
            this.styleEditStandard1.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("styleEditStandard1.AppearanceReadOnly.Font")));
            this.styleEditStandard1.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditStandard1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("styleLabelStandard1.Appearance.Font")));
            this.styleLabelStandard1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard1.Appearance.ForeColor")));
            this.styleLabelStandard1.Appearance.Options.UseFont = true;
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            this.styleLabelStandard1.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("styleLabelStandard1.AppearanceDisabled.Font")));
            this.styleLabelStandard1.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelStandard1.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("styleLabelStandard1.AppearanceDropDown.Font")));
            this.styleLabelStandard1.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelStandard1.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("styleLabelStandard1.AppearanceDropDownHeader.Font")));
            this.styleLabelStandard1.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelStandard1.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("styleLabelStandard1.AppearanceFocused.Font")));
            this.styleLabelStandard1.AppearanceFocused.Options.UseFont = true;
            this.styleLabelStandard1.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("styleLabelStandard1.AppearanceReadOnly.Font")));
            this.styleLabelStandard1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControl2
            // 
            this.ButtonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ButtonsPanel.Controls.Add(this.btnConferma);
            this.ButtonsPanel.Controls.Add(this.btnAnnulla);
            resources.ApplyResources(this.ButtonsPanel, "panelControl2");
            this.ButtonsPanel.Name = "panelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleLabelStandard1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleLabelStandard1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.styleLabelStandard1;
            // 
            // FrmProprieta
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FrmProprieta.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmProprieta";
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanel)).EndInit();
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailsPanel)).EndInit();
            this.DetailsPanel.ResumeLayout(false);
            this.DetailsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataUltimaModifica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimensione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoModello.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		    #endregion

        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraEditors.TextEdit txtNomeFile;
        private DevExpress.XtraEditors.TextEdit txtDataUltimaModifica;
        private DevExpress.XtraEditors.TextEdit txtDimensione;
        private DevExpress.XtraEditors.TextEdit txtTipoModello;
        private System.Windows.Forms.PictureBox pbRTF;
        protected DevExpress.XtraEditors.PanelControl ContentPanel;
        protected DevExpress.XtraEditors.PanelControl TopPanel;
        protected DevExpress.XtraEditors.PanelControl DetailsPanel;
        protected DevExpress.XtraEditors.PanelControl MainPanel;
        private StandardEditStyleController styleEditStandard1;
        private StandardLabelStyleController styleLabelStandard1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl ButtonsPanel;
	}
}
