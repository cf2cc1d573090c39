namespace Praticus.UserControls
{
    public class CtrlStampaDocumento : CtrlStampaBase
    {
        private DevExpress.XtraEditors.StyleController styleAbbinamenti = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleComando1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleCommon = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleData = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleDisabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleHyperlink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController stylePulsante = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleRequisito = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.LabelControl lblAzione;
        private DevExpress.XtraEditors.SimpleButton btnComponi;
        private App.Panels.TitledPanel panelControl1;
        private DevExpress.XtraEditors.LabelControl lblAltroModello;
        private DevExpress.XtraEditors.SimpleButton btnCambiaModello;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaModello;
        private DevExpress.XtraEditors.LabelControl lblReimpostaModello;
        private A.StandardLabelStyleController styleLabelStandard1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlStampaDocumento()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.CtrlStampaDocumento;
            btnComponi.Click += new System.EventHandler(btnComponi_Click);
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            ConfiguraLayout();
            RefreshTitoloPannello();
        }

        public bool ShowMessaggioPerditaDatiPresentiComposizione
        {
            get { return ((CtrlTextEditor)ctrlTextEditor).ShowMessaggioPerditaDatiPresentiComposizione; }
            set { ((CtrlTextEditor)ctrlTextEditor).ShowMessaggioPerditaDatiPresentiComposizione = value; }
        }

        public void ComponiRTF(Praticus.Biz.DocManager docManager, Praticus.Common.StampaDocumento stampaDocumento, Solrozo.Stampa.RTF.RTFManagerBase rtfManager, bool creaSeNonEsiste, Praticus.Common.DatoConfiguratore datoConfiguratore, string testoCorrente = null)
        {
            this.docManager = docManager;
            po = this.docManager.Documento;
            this.datoConfiguratore = datoConfiguratore;
            this.stampaDocumento = stampaDocumento;
            ((CtrlTextEditor)ctrlTextEditor).RTFManager = rtfManager;
            ConfiguraLayout();
            RefreshTitoloPannello();
            if (testoCorrente != null)
                ((CtrlTextEditor)ctrlTextEditor).TestoCorrente = testoCorrente;
            ComponiMostra(creaSeNonEsiste);
        }

        private void RefreshTitoloPannello()
        {
            if (stampaDocumento != null)
                panelControl1.Title = stampaDocumento.ModelloPerStampa.Descrizione;
        }

        public override void Commit()
        {
            if (((Praticus.RTF.RTFManagerBase)((CtrlTextEditor)ctrlTextEditor).RTFManager).IsComposizioneChiamata)
                base.Commit();
        }

        private void ConfiguraLayout()
        {
            Praticus.Common.ArchivioModelli.ModelloPerStampa modello = datoConfiguratore as Praticus.Common.ArchivioModelli.ModelloPerStampa;
            if (modello != null)
            {
                if (modello.Proprieta.IsDefault)
                {
                    lblAltroModello.Visible = true;
                    lblReimpostaModello.Visible = false;
                    btnCambiaModello.Visible = true;
                    btnReimpostaModello.Visible = false;
                }
                else
                {
                    lblAltroModello.Visible = false;
                    lblReimpostaModello.Visible = true;
                    btnCambiaModello.Visible = false;
                    btnReimpostaModello.Visible = true;
                }
            }
            else
            {
                lblAltroModello.Visible = false;
                lblReimpostaModello.Visible = false;
                btnCambiaModello.Visible = false;
                btnReimpostaModello.Visible = false;
            }
        }

        public override Praticus.Common.StampaDocumento StampaDocumento
        {
            get { return base.StampaDocumento; }
            set
            {
                base.StampaDocumento = value;
                RefreshTitoloPannello();
            }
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new App.Panels.TitledPanel(this.components);
            this.lblReimpostaModello = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new A.StandardLabelStyleController();
            this.lblAltroModello = new DevExpress.XtraEditors.LabelControl();
            this.btnCambiaModello = new DevExpress.XtraEditors.SimpleButton();
            this.lblAzione = new DevExpress.XtraEditors.LabelControl();
            this.btnComponi = new DevExpress.XtraEditors.SimpleButton();
            this.btnReimpostaModello = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainerCtrlTextEditor)).BeginInit();
            this.pnlContainerCtrlTextEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlData)).BeginInit();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleAbbinamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleRequisito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComando1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylePulsante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleHyperlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainerCtrlTextEditor
            // 
            this.pnlContainerCtrlTextEditor.Size = new System.Drawing.Size(800, 608);
            // 
            // ctrlTextEditor
            // 
            this.ctrlTextEditor.Size = new System.Drawing.Size(800, 570);
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.panelControl1);
            this.pnlData.Size = new System.Drawing.Size(800, 608);
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 608);
            // 
            // styleCommon
            // 
            this.styleCommon.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleCommon.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleCommon.Appearance.Options.UseBackColor = true;
            this.styleCommon.Appearance.Options.UseForeColor = true;
            // 
            // styleData
            // 
            this.styleData.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleData.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleAbbinamenti
            // 
            this.styleAbbinamenti.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleAbbinamenti.Appearance.Options.UseFont = true;
            this.styleAbbinamenti.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleAbbinamenti.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleAbbinamenti.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleAbbinamenti.AppearanceDisabled.Options.UseBackColor = true;
            this.styleAbbinamenti.AppearanceDisabled.Options.UseFont = true;
            this.styleAbbinamenti.AppearanceDisabled.Options.UseForeColor = true;
            this.styleAbbinamenti.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleAbbinamenti.AppearanceDropDown.Options.UseFont = true;
            this.styleAbbinamenti.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleAbbinamenti.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleAbbinamenti.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleAbbinamenti.AppearanceFocused.Options.UseFont = true;
            this.styleAbbinamenti.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleAbbinamenti.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleAbbinamenti.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleAbbinamenti.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleRequisito
            // 
            this.styleRequisito.Appearance.BackColor = System.Drawing.Color.White;
            this.styleRequisito.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequisito.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleRequisito.Appearance.Options.UseBackColor = true;
            this.styleRequisito.Appearance.Options.UseFont = true;
            this.styleRequisito.Appearance.Options.UseForeColor = true;
            this.styleRequisito.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleRequisito.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequisito.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleRequisito.AppearanceDisabled.Options.UseBackColor = true;
            this.styleRequisito.AppearanceDisabled.Options.UseFont = true;
            this.styleRequisito.AppearanceDisabled.Options.UseForeColor = true;
            this.styleRequisito.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequisito.AppearanceDropDown.Options.UseFont = true;
            this.styleRequisito.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequisito.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleRequisito.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequisito.AppearanceFocused.Options.UseFont = true;
            this.styleRequisito.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequisito.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleDisabled
            // 
            this.styleDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleDisabled.AppearanceDisabled.Options.UseBackColor = true;
            this.styleDisabled.AppearanceDisabled.Options.UseForeColor = true;
            this.styleDisabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleDisabled.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleComando1
            // 
            this.styleComando1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleComando1.Appearance.Options.UseFont = true;
            this.styleComando1.Appearance.Options.UseForeColor = true;
            // 
            // styleReadOnly
            // 
            this.styleReadOnly.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleReadOnly.Appearance.Options.UseFont = true;
            this.styleReadOnly.Appearance.Options.UseForeColor = true;
            this.styleReadOnly.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleReadOnly.AppearanceDisabled.Options.UseFont = true;
            this.styleReadOnly.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleReadOnly.AppearanceDropDown.Options.UseFont = true;
            this.styleReadOnly.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleReadOnly.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleReadOnly.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleReadOnly.AppearanceFocused.Options.UseFont = true;
            this.styleReadOnly.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleReadOnly.AppearanceReadOnly.Options.UseFont = true;
            // 
            // stylePulsante
            // 
            this.stylePulsante.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.stylePulsante.Appearance.Options.UseForeColor = true;
            // 
            // styleHyperlink
            // 
            this.styleHyperlink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleHyperlink.Appearance.Options.UseFont = true;
            this.styleHyperlink.Appearance.Options.UseForeColor = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblReimpostaModello);
            this.panelControl1.Controls.Add(this.lblAltroModello);
            this.panelControl1.Controls.Add(this.btnCambiaModello);
            this.panelControl1.Controls.Add(this.lblAzione);
            this.panelControl1.Controls.Add(this.btnComponi);
            this.panelControl1.Controls.Add(this.btnReimpostaModello);            
            this.panelControl1.Location = new System.Drawing.Point(280, 254);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.Size = new System.Drawing.Size(240, 146);
            this.panelControl1.TabIndex = 34;
            this.panelControl1.Title = "Dichiarazione di conformità/rispondenza";
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = true;
            // 
            // lblReimpostaModello
            // 
            this.lblReimpostaModello.Appearance.Options.UseTextOptions = true;
            this.lblReimpostaModello.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReimpostaModello.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblReimpostaModello.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReimpostaModello.Location = new System.Drawing.Point(8, 88);
            this.lblReimpostaModello.Name = "lblReimpostaModello";
            this.lblReimpostaModello.Size = new System.Drawing.Size(168, 48);
            this.lblReimpostaModello.StyleController = this.styleLabelStandard1;
            this.lblReimpostaModello.TabIndex = 36;
            this.lblReimpostaModello.Text = "Reimposta il modello di default";
            this.lblReimpostaModello.Visible = false;
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // lblAltroModello
            // 
            this.lblAltroModello.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.lblAltroModello.Appearance.Options.UseForeColor = true;
            this.lblAltroModello.Appearance.Options.UseTextOptions = true;
            this.lblAltroModello.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAltroModello.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAltroModello.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAltroModello.Location = new System.Drawing.Point(8, 88);
            this.lblAltroModello.Name = "lblAltroModello";
            this.lblAltroModello.Size = new System.Drawing.Size(168, 48);
            this.lblAltroModello.TabIndex = 35;
            this.lblAltroModello.Text = "Seleziona modello di stampa";
            this.lblAltroModello.Visible = false;
            // 
            // btnCambiaModello
            // 
            this.btnCambiaModello.ImageOptions.Image = global::Praticus.Properties.Resources.GestioneModelli;
            this.btnCambiaModello.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCambiaModello.Location = new System.Drawing.Point(184, 88);
            this.btnCambiaModello.Name = "btnCambiaModello";
            this.btnCambiaModello.Size = new System.Drawing.Size(48, 48);
            this.btnCambiaModello.TabIndex = 34;
            this.btnCambiaModello.ToolTip = "Seleziona un modello differente per la stampa";
            this.btnCambiaModello.Visible = false;
            // 
            // lblAzione
            // 
            this.lblAzione.Appearance.Options.UseTextOptions = true;
            this.lblAzione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAzione.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAzione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAzione.Location = new System.Drawing.Point(8, 32);
            this.lblAzione.Name = "lblAzione";
            this.lblAzione.Size = new System.Drawing.Size(168, 48);
            this.lblAzione.StyleController = this.styleLabelStandard1;
            this.lblAzione.TabIndex = 33;
            this.lblAzione.Text = "Genera il documento";
            // 
            // btnComponi
            // 
            this.btnComponi.ImageOptions.Image = global::Praticus.Properties.Resources.GeneraStampe;
            this.btnComponi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnComponi.Location = new System.Drawing.Point(184, 32);
            this.btnComponi.Name = "btnComponi";
            this.btnComponi.Size = new System.Drawing.Size(48, 48);
            toolTipItem1.Text = "Genera il documento";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnComponi.SuperTip = superToolTip1;
            this.btnComponi.TabIndex = 32;
            // 
            // btnReimpostaModello
            // 
            this.btnReimpostaModello.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaModello.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReimpostaModello.Location = new System.Drawing.Point(184, 88);
            this.btnReimpostaModello.Name = "btnReimpostaModello";
            this.btnReimpostaModello.Size = new System.Drawing.Size(48, 48);
            this.btnReimpostaModello.TabIndex = 35;
            this.btnReimpostaModello.ToolTip = "Reimposta il modello di default per la stampa";
            this.btnReimpostaModello.Visible = false;
            // 
            // CtrlStampaDocumento
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(400, 208);
            this.HeaderVisible = false;
            this.Name = "CtrlStampaDocumento";
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainerCtrlTextEditor)).EndInit();
            this.pnlContainerCtrlTextEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlData)).EndInit();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleAbbinamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleRequisito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComando1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylePulsante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleHyperlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
