using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlSez2QuadroD
    {
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleNota = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDescrizioneOpera = new TitledPanel(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbNormativaMateriali = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungi = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuovi = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlTabella2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewTabella2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRiferimentoTab2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUbicazioneTab2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComponente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMateriale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantitaTab2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcDiametro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoGiunzione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltraNormativaMateriali = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lblNormativaMateriali = new DevExpress.XtraEditors.LabelControl();
            this.memoNoteTab2 = new DevExpress.XtraEditors.TextEdit();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneOpera)).BeginInit();
            this.pnlDescrizioneOpera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNormativaMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTabella2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTabella2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltraNormativaMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNoteTab2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 520);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleHeader
            // 
            this.styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleHeader.Appearance.Options.UseBackColor = true;
            this.styleHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelTitolo
            // 
            this.styleLabelTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelTitolo.Appearance.Options.UseFont = true;
            this.styleLabelTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelGrigia
            // 
            this.styleLabelGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBold
            // 
            this.styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.Appearance.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenziato
            // 
            this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleNota
            // 
            this.styleNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleNota.Appearance.Options.UseFont = true;
            this.styleNota.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelBold
            // 
            this.styleLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelBold.Appearance.Options.UseFont = true;
            this.styleLabelBold.Appearance.Options.UseForeColor = true;
            this.styleLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceFocused.Options.UseFont = true;
            this.styleLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlDescrizioneOpera
            // 
            this.pnlDescrizioneOpera.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDescrizioneOpera.Controls.Add(this.labelControl8);
            this.pnlDescrizioneOpera.Controls.Add(this.cmbNormativaMateriali);
            this.pnlDescrizioneOpera.Controls.Add(this.btnDettagli);
            this.pnlDescrizioneOpera.Controls.Add(this.btnAggiungi);
            this.pnlDescrizioneOpera.Controls.Add(this.btnDuplica);
            this.pnlDescrizioneOpera.Controls.Add(this.btnRimuovi);
            this.pnlDescrizioneOpera.Controls.Add(this.gridCtrlTabella2);
            this.pnlDescrizioneOpera.Controls.Add(this.labelControl17);
            this.pnlDescrizioneOpera.Controls.Add(this.txtAltraNormativaMateriali);
            this.pnlDescrizioneOpera.Controls.Add(this.labelControl19);
            this.pnlDescrizioneOpera.Controls.Add(this.lblNormativaMateriali);
            this.pnlDescrizioneOpera.Controls.Add(this.memoNoteTab2);
            this.pnlDescrizioneOpera.Location = new System.Drawing.Point(0, 8);
            this.pnlDescrizioneOpera.Name = "pnlDescrizioneOpera";
            this.pnlDescrizioneOpera.PanelLineStyleController = null;
            this.pnlDescrizioneOpera.Size = new System.Drawing.Size(776, 500);
            this.pnlDescrizioneOpera.TabIndex = 0;
            this.pnlDescrizioneOpera.Title = "Sezione 2 - Quadro D: descrizione dell'opera come eseguita (elenco materiali e componenti)";
            this.pnlDescrizioneOpera.TitleStyleController = null;
            this.pnlDescrizioneOpera.UseDefaultStyle = true;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(8, 424);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(728, 20);
            this.labelControl8.StyleController = this.styleNota;
            this.labelControl8.TabIndex = 89;
            this.labelControl8.Text = "Nota: è obbligatoria la compilazione del quadro D in assenza dello schema dell'impianto realizzato";
            // 
            // cmbNormativaMateriali
            // 
            this.cmbNormativaMateriali.Location = new System.Drawing.Point(208, 28);
            this.cmbNormativaMateriali.Name = "cmbNormativaMateriali";
            this.cmbNormativaMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNormativaMateriali.Properties.Items.AddRange(new object[] {
            "UNI 7129",
            "UNI 11528",
            "Decreto Ministeriale 08/11/2019",
            "UNI 8723",
            "Altra normativa"});
            this.cmbNormativaMateriali.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNormativaMateriali.Size = new System.Drawing.Size(208, 20);
            this.cmbNormativaMateriali.TabIndex = 0;
            this.cmbNormativaMateriali.ToolTip = "Normativa materiali, tubazioni etc.";
            this.cmbNormativaMateriali.SelectedIndexChanged += new System.EventHandler(this.cmbNormativaMateriali_SelectedIndexChanged);
            // 
            // btnDettagli
            // 
            this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagli.Location = new System.Drawing.Point(744, 116);
            this.btnDettagli.Name = "btnDettagli";
            this.btnDettagli.Size = new System.Drawing.Size(24, 24);
            this.btnDettagli.TabIndex = 4;
            this.btnDettagli.ToolTip = "Dattaglio installazione del materiale o componente";
            this.btnDettagli.Click += new System.EventHandler(this.btnDettagli_Click);
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiungi.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungi.Location = new System.Drawing.Point(744, 52);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(24, 24);
            this.btnAggiungi.TabIndex = 2;
            this.btnAggiungi.ToolTip = "Aggiungi installazione del materiale o componente\r\n";
            this.btnAggiungi.Click += new System.EventHandler(this.chkAggiungi_Click);
            // 
            // btnDuplica
            // 
            this.btnDuplica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplica.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDuplica.Location = new System.Drawing.Point(744, 148);
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(24, 24);
            this.btnDuplica.TabIndex = 87;
            this.btnDuplica.ToolTip = "Duplica installazione del materiale o componente";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRimuovi.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuovi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRimuovi.Location = new System.Drawing.Point(744, 84);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new System.Drawing.Size(24, 24);
            this.btnRimuovi.TabIndex = 3;
            this.btnRimuovi.ToolTip = "Rimuovere l'installazione del materiale o componente dagli allegati CIG";
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // gridCtrlTabella2
            // 
            this.gridCtrlTabella2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlTabella2.Location = new System.Drawing.Point(8, 52);
            this.gridCtrlTabella2.MainView = this.gridViewTabella2;
            this.gridCtrlTabella2.Name = "gridCtrlTabella2";
            this.gridCtrlTabella2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridCtrlTabella2.Size = new System.Drawing.Size(728, 344);
            this.gridCtrlTabella2.TabIndex = 84;
            this.gridCtrlTabella2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTabella2});
            // 
            // gridViewTabella2
            // 
            this.gridViewTabella2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewTabella2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewTabella2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewTabella2.ColumnPanelRowHeight = 32;
            this.gridViewTabella2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRiferimentoTab2,
            this.gcUbicazioneTab2,
            this.gcComponente,
            this.gcMateriale,
            this.gcQuantitaTab2,
            this.gcDiametro,
            this.gcLunghezza,
            this.gcTipoGiunzione,
            this.gcTipoPosa});
            this.gridViewTabella2.GridControl = this.gridCtrlTabella2;
            this.gridViewTabella2.Name = "gridViewTabella2";
            this.gridViewTabella2.OptionsBehavior.Editable = false;
            this.gridViewTabella2.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewTabella2.OptionsCustomization.AllowGroup = false;
            this.gridViewTabella2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTabella2.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewTabella2.OptionsView.ShowGroupPanel = false;
            this.gridViewTabella2.OptionsView.ShowIndicator = false;
            // 
            // gcRiferimentoTab2
            // 
            this.gcRiferimentoTab2.Caption = "Rifer. Disegno";
            this.gcRiferimentoTab2.FieldName = "RiferimentoTxt";
            this.gcRiferimentoTab2.MinWidth = 50;
            this.gcRiferimentoTab2.Name = "gcRiferimentoTab2";
            this.gcRiferimentoTab2.Visible = true;
            this.gcRiferimentoTab2.VisibleIndex = 0;
            this.gcRiferimentoTab2.Width = 50;
            // 
            // gcUbicazioneTab2
            // 
            this.gcUbicazioneTab2.Caption = "Ubicazione (luogo o locale di posa)";
            this.gcUbicazioneTab2.FieldName = "UbicazioneTxt";
            this.gcUbicazioneTab2.MinWidth = 150;
            this.gcUbicazioneTab2.Name = "gcUbicazioneTab2";
            this.gcUbicazioneTab2.OptionsColumn.AllowEdit = false;
            this.gcUbicazioneTab2.ToolTip = "Ubicazione della predisposizione (esterno balcone, esterno vano tecnico, cucina, soggiorno, monolocale, ecc.)";
            this.gcUbicazioneTab2.Visible = true;
            this.gcUbicazioneTab2.VisibleIndex = 1;
            this.gcUbicazioneTab2.Width = 150;
            // 
            // gcComponente
            // 
            this.gcComponente.Caption = "Componente";
            this.gcComponente.FieldName = "ComponenteTxt";
            this.gcComponente.MinWidth = 100;
            this.gcComponente.Name = "gcComponente";
            this.gcComponente.OptionsColumn.AllowEdit = false;
            this.gcComponente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcComponente.Visible = true;
            this.gcComponente.VisibleIndex = 2;
            this.gcComponente.Width = 100;
            // 
            // gcMateriale
            // 
            this.gcMateriale.Caption = "Materiale (prevalente)";
            this.gcMateriale.FieldName = "MaterialePrevalente";
            this.gcMateriale.MinWidth = 100;
            this.gcMateriale.Name = "gcMateriale";
            this.gcMateriale.Visible = true;
            this.gcMateriale.VisibleIndex = 3;
            this.gcMateriale.Width = 100;
            // 
            // gcQuantitaTab2
            // 
            this.gcQuantitaTab2.Caption = "Quantità n°";
            this.gcQuantitaTab2.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gcQuantitaTab2.FieldName = "Quantita";
            this.gcQuantitaTab2.MinWidth = 59;
            this.gcQuantitaTab2.Name = "gcQuantitaTab2";
            this.gcQuantitaTab2.Visible = true;
            this.gcQuantitaTab2.VisibleIndex = 4;
            this.gcQuantitaTab2.Width = 59;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "N2";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gcDiametro
            // 
            this.gcDiametro.Caption = "Diametro";
            this.gcDiametro.FieldName = "DiametroTxtUM";
            this.gcDiametro.MinWidth = 60;
            this.gcDiametro.Name = "gcDiametro";
            this.gcDiametro.Visible = true;
            this.gcDiametro.VisibleIndex = 5;
            this.gcDiametro.Width = 60;
            // 
            // gcLunghezza
            // 
            this.gcLunghezza.Caption = "Lunghezza m";
            this.gcLunghezza.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gcLunghezza.FieldName = "Lunghezza";
            this.gcLunghezza.MinWidth = 62;
            this.gcLunghezza.Name = "gcLunghezza";
            this.gcLunghezza.Visible = true;
            this.gcLunghezza.VisibleIndex = 6;
            this.gcLunghezza.Width = 62;
            // 
            // gcTipoGiunzione
            // 
            this.gcTipoGiunzione.Caption = "Tipo giunzione";
            this.gcTipoGiunzione.FieldName = "TipoGiunzione";
            this.gcTipoGiunzione.MinWidth = 72;
            this.gcTipoGiunzione.Name = "gcTipoGiunzione";
            this.gcTipoGiunzione.Visible = true;
            this.gcTipoGiunzione.VisibleIndex = 7;
            this.gcTipoGiunzione.Width = 72;
            // 
            // gcTipoPosa
            // 
            this.gcTipoPosa.Caption = "Tipo di posa";
            this.gcTipoPosa.FieldName = "TipoPosa";
            this.gcTipoPosa.MinWidth = 72;
            this.gcTipoPosa.Name = "gcTipoPosa";
            this.gcTipoPosa.Visible = true;
            this.gcTipoPosa.VisibleIndex = 8;
            this.gcTipoPosa.Width = 73;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(200, 400);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(80, 20);
            this.labelControl17.StyleController = this.styleLabel;
            this.labelControl17.TabIndex = 82;
            this.labelControl17.Text = "Note";
            // 
            // txtAltraNormativaMateriali
            // 
            this.txtAltraNormativaMateriali.Location = new System.Drawing.Point(536, 28);
            this.txtAltraNormativaMateriali.Name = "txtAltraNormativaMateriali";
            this.txtAltraNormativaMateriali.Size = new System.Drawing.Size(200, 20);
            this.txtAltraNormativaMateriali.TabIndex = 1;
            this.txtAltraNormativaMateriali.ToolTip = "Altra normativa";
            this.txtAltraNormativaMateriali.EditValueChanged += new System.EventHandler(this.txtAltraNormativaMateriali_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(440, 28);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(88, 20);
            this.labelControl19.StyleController = this.styleLabel;
            this.labelControl19.TabIndex = 80;
            this.labelControl19.Text = "Altra normativa";
            // 
            // lblNormativaMateriali
            // 
            this.lblNormativaMateriali.Appearance.Options.UseTextOptions = true;
            this.lblNormativaMateriali.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNormativaMateriali.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNormativaMateriali.Location = new System.Drawing.Point(0, 28);
            this.lblNormativaMateriali.Name = "lblNormativaMateriali";
            this.lblNormativaMateriali.Size = new System.Drawing.Size(200, 20);
            this.lblNormativaMateriali.StyleController = this.styleLabel;
            this.lblNormativaMateriali.TabIndex = 78;
            this.lblNormativaMateriali.Text = "Normativa materiali, tubazioni etc.";
            // 
            // memoNoteTab2
            // 
            this.memoNoteTab2.Location = new System.Drawing.Point(288, 400);
            this.memoNoteTab2.Name = "memoNoteTab2";
            this.memoNoteTab2.Size = new System.Drawing.Size(448, 20);
            this.memoNoteTab2.TabIndex = 5;
            this.memoNoteTab2.ToolTip = "Note per sezione 2 - quadro D";
            this.memoNoteTab2.EditValueChanged += new System.EventHandler(this.memoNoteTab2_EditValueChanged);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pnlDescrizioneOpera);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(792, 516);
            this.pnlCenter.TabIndex = 1;
            // 
            // CtrlSez2QuadroD
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez2QuadroD";
            this.Size = new System.Drawing.Size(800, 520);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneOpera)).EndInit();
            this.pnlDescrizioneOpera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbNormativaMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTabella2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTabella2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltraNormativaMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNoteTab2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TitledPanel pnlDescrizioneOpera;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNormativaMateriali;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraEditors.SimpleButton btnAggiungi;
        private DevExpress.XtraEditors.SimpleButton btnDuplica;
        private DevExpress.XtraEditors.SimpleButton btnRimuovi;
        private DevExpress.XtraGrid.GridControl gridCtrlTabella2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTabella2;
        private DevExpress.XtraGrid.Columns.GridColumn gcRiferimentoTab2;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazioneTab2;
        private DevExpress.XtraGrid.Columns.GridColumn gcComponente;
        private DevExpress.XtraGrid.Columns.GridColumn gcMateriale;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtAltraNormativaMateriali;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblNormativaMateriali;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantitaTab2;
        private DevExpress.XtraGrid.Columns.GridColumn gcDiametro;
        private DevExpress.XtraGrid.Columns.GridColumn gcLunghezza;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoGiunzione;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoPosa;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit memoNoteTab2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
    }
}
