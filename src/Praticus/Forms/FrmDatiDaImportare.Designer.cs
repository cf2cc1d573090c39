using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.Forms
{
    public class FrmDatiDaImportare : FrmBase
    {
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.CheckEdit chkTecnico;
        public DevExpress.XtraEditors.CheckEdit chkProprietario;
        public DevExpress.XtraEditors.CheckEdit chkCommittente;
        private TitledPanel panelControl3;
        public DevExpress.XtraEditors.CheckEdit chkEdificio;
        public DevExpress.XtraEditors.CheckEdit chkImpresa;

        private System.ComponentModel.IContainer components = null;

        public FrmDatiDaImportare()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.FrmDatiDaImportare;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnAnnulla_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void FrmDatiDaImportare_Shown(object sender, System.EventArgs e)
        {
            var ctrl = btnOK.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmDatiDaImportare));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new TitledPanel(this.components);
            this.chkEdificio = new DevExpress.XtraEditors.CheckEdit();
            this.chkImpresa = new DevExpress.XtraEditors.CheckEdit();
            this.chkCommittente = new DevExpress.XtraEditors.CheckEdit();
            this.chkTecnico = new DevExpress.XtraEditors.CheckEdit();
            this.chkProprietario = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdificio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProprietario.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.FontStyleDelta = FontStyle.Bold;
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            this.styleController2.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.styleController2.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            this.styleController2.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController2.AppearanceDisabled.Options.UseFont = true;
            this.styleController2.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController2.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            this.styleController2.AppearanceDropDown.Options.UseFont = true;
            this.styleController2.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            this.styleController2.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController2.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            this.styleController2.AppearanceFocused.Options.UseFont = true;
            this.styleController2.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            this.styleController2.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            this.styleController2.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController2.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController3
            // 
            this.styleController3.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            this.styleController3.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            this.styleController3.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController3.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController3.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            this.styleController3.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.BackColor = Color.White;
            this.styleController4.Appearance.FontStyleDelta = FontStyle.Bold;
            this.styleController4.Appearance.ForeColor = Color.Maroon;
            this.styleController4.Appearance.Options.UseBackColor = true;
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.Appearance.Options.UseForeColor = true;
            this.styleController4.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.styleController4.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController4.AppearanceDisabled.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController4.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            this.styleController4.AppearanceDropDown.Options.UseFont = true;
            this.styleController4.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController4.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            this.styleController4.AppearanceFocused.Options.UseFont = true;
            this.styleController4.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            this.styleController4.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController5
            // 
            this.styleController5.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            this.styleController5.Appearance.Options.UseForeColor = true;
            // 
            // styleController6
            // 
            this.styleController6.Appearance.BackColor = Color.LightSteelBlue;
            this.styleController6.Appearance.ForeColor = Color.Navy;
            this.styleController6.Appearance.Options.UseBackColor = true;
            this.styleController6.Appearance.Options.UseForeColor = true;
            // 
            // styleController7
            // 
            this.styleController7.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            this.styleController7.Appearance.Options.UseFont = true;
            this.styleController7.Appearance.Options.UseForeColor = true;
            // 
            // styleController8
            // 
            this.styleController8.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
            this.styleController8.Appearance.Options.UseFont = true;
            this.styleController8.Appearance.Options.UseForeColor = true;
            // 
            // styleController9
            // 
            this.styleController9.Appearance.ForeColor = SystemColors.HotTrack;
            this.styleController9.Appearance.Options.UseFont = true;
            this.styleController9.Appearance.Options.UseForeColor = true;
            // 
            // styleController10
            // 
            this.styleController10.Appearance.FontStyleDelta = FontStyle.Bold;
            this.styleController10.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            this.styleController10.Appearance.Options.UseFont = true;
            this.styleController10.Appearance.Options.UseForeColor = true;
            this.styleController10.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.styleController10.AppearanceDisabled.Options.UseFont = true;
            this.styleController10.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            this.styleController10.AppearanceDropDown.Options.UseFont = true;
            this.styleController10.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            this.styleController10.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController10.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            this.styleController10.AppearanceFocused.Options.UseFont = true;
            this.styleController10.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            this.styleController10.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(152, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(72, 208);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 1;
            this.btnAnnulla.Text = "&Annulla";
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnAnnulla);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(296, 244);
            this.panelControl1.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.chkEdificio);
            this.panelControl3.Controls.Add(this.chkImpresa);
            this.panelControl3.Controls.Add(this.chkCommittente);
            this.panelControl3.Controls.Add(this.chkTecnico);
            this.panelControl3.Controls.Add(this.chkProprietario);
            this.panelControl3.Location = new System.Drawing.Point(8, 24);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.PanelLineStyleController = null;
            this.panelControl3.Size = new System.Drawing.Size(280, 176);
            this.panelControl3.TabIndex = 5;
            this.panelControl3.Title = @"Seleziona i dati da importare";
            this.panelControl3.TitleStyleController = null;
            this.panelControl3.UseDefaultStyle = true;
            // 
            // chkEdificio
            // 
            this.chkEdificio.Anchor = AnchorStyles.None;
            this.chkEdificio.EditValue = true;
            this.chkEdificio.Location = new System.Drawing.Point(70, 144);
            this.chkEdificio.Name = "chkEdificio";
            this.chkEdificio.Properties.Caption = "Edificio";
            this.chkEdificio.Size = new System.Drawing.Size(141, 19);
            this.chkEdificio.StyleController = this.styleController5;
            this.chkEdificio.TabIndex = 6;
            // 
            // chkImpresa
            // 
            this.chkImpresa.Anchor = AnchorStyles.None;
            this.chkImpresa.EditValue = true;
            this.chkImpresa.Location = new System.Drawing.Point(70, 117);
            this.chkImpresa.Name = "chkImpresa";
            this.chkImpresa.Properties.Caption = "Impresa";
            this.chkImpresa.Size = new System.Drawing.Size(141, 19);
            this.chkImpresa.StyleController = this.styleController5;
            this.chkImpresa.TabIndex = 5;
            // 
            // chkCommittente
            // 
            this.chkCommittente.Anchor = AnchorStyles.None;
            this.chkCommittente.EditValue = true;
            this.chkCommittente.Location = new System.Drawing.Point(70, 36);
            this.chkCommittente.Name = "chkCommittente";
            this.chkCommittente.Properties.Caption = "Committente";
            this.chkCommittente.Size = new System.Drawing.Size(141, 19);
            this.chkCommittente.StyleController = this.styleController5;
            this.chkCommittente.TabIndex = 2;
            // 
            // chkTecnico
            // 
            this.chkTecnico.Anchor = AnchorStyles.None;
            this.chkTecnico.EditValue = true;
            this.chkTecnico.Location = new System.Drawing.Point(70, 90);
            this.chkTecnico.Name = "chkTecnico";
            this.chkTecnico.Properties.Caption = "Professionista";
            this.chkTecnico.Size = new System.Drawing.Size(141, 19);
            this.chkTecnico.StyleController = this.styleController5;
            this.chkTecnico.TabIndex = 4;
            // 
            // chkProprietario
            // 
            this.chkProprietario.Anchor = AnchorStyles.None;
            this.chkProprietario.EditValue = true;
            this.chkProprietario.Location = new System.Drawing.Point(70, 63);
            this.chkProprietario.Name = "chkProprietario";
            this.chkProprietario.Properties.Caption = "Proprietario";
            this.chkProprietario.Size = new System.Drawing.Size(141, 19);
            this.chkProprietario.StyleController = this.styleController5;
            this.chkProprietario.TabIndex = 3;
            // 
            // FrmDatiDaImportare
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(296, 244);
            this.Controls.Add(this.panelControl1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(406, 407);
            this.MinimizeBox = false;
            this.Name = "FrmDatiDaImportare";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Importa da...";
            this.Shown += new System.EventHandler(this.FrmDatiDaImportare_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEdificio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTecnico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProprietario.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
