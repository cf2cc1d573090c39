namespace Praticus.UserControls
{
    partial class CtrlArchivioVendite
    {
        private DevExpress.XtraEditors.StyleController styleDescrizione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEtichettaEvidenziata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEtichettaSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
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
            this.components = new System.ComponentModel.Container();
            this.pnlArchivoAttrezzature = new App.Panels.TitledPanel(this.components);
            this.gridCtrlComunicazioneInterventi = new DevExpress.XtraGrid.GridControl();
            this.gridViewComunicazioneInterventi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProfilo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDenominazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaComunicazioneInterventoFgas = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddComunicazioneIntervento = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaComunicazioneInterventoFGas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivoAttrezzature)).BeginInit();
            this.pnlArchivoAttrezzature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlComunicazioneInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicazioneInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowDrop = true;
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlArchivoAttrezzature);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMain.Size = new System.Drawing.Size(975, 547);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(975, 27);
            this.ctrlHeader1.Titolo = "Interventi F-Gas";
            // 
            // styleTitolo
            // 
            this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleTitolo.Appearance.Options.UseBackColor = true;
            this.styleTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichetta
            // 
            this.styleEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichetta.Appearance.Options.UseFont = true;
            this.styleEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichettaSecondaria
            // 
            this.styleEtichettaSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichettaSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrassetto
            // 
            this.styleEditorGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.Appearance.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditorEvidenziato
            // 
            this.styleEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditorEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditorEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditorEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditor
            // 
            this.styleEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleEtichettaEvidenziata
            // 
            this.styleEtichettaEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleEtichettaEvidenziata.Appearance.Options.UseFont = true;
            this.styleEtichettaEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrigio
            // 
            this.styleEditorGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEditorGrigio.Appearance.Options.UseFont = true;
            this.styleEditorGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditorGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleDescrizione
            // 
            this.styleDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlArchivoAttrezzature
            // 
            this.pnlArchivoAttrezzature.AllowDrop = true;
            this.pnlArchivoAttrezzature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlArchivoAttrezzature.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivoAttrezzature.Controls.Add(this.gridCtrlComunicazioneInterventi);
            this.pnlArchivoAttrezzature.Controls.Add(this.simpleButton1);
            this.pnlArchivoAttrezzature.Controls.Add(this.btnModificaComunicazioneInterventoFgas);
            this.pnlArchivoAttrezzature.Controls.Add(this.btnAddComunicazioneIntervento);
            this.pnlArchivoAttrezzature.Controls.Add(this.btnEliminaComunicazioneInterventoFGas);
            this.pnlArchivoAttrezzature.Location = new System.Drawing.Point(8, 8);
            this.pnlArchivoAttrezzature.Name = "pnlArchivoAttrezzature";
            this.pnlArchivoAttrezzature.PanelLineStyleController = null;
            this.pnlArchivoAttrezzature.Size = new System.Drawing.Size(960, 530);
            this.pnlArchivoAttrezzature.TabIndex = 0;
            this.pnlArchivoAttrezzature.Title = "Interventi F-Gas";
            this.pnlArchivoAttrezzature.TitleStyleController = null;
            this.pnlArchivoAttrezzature.UseDefaultStyle = true;
            // 
            // gridCtrlComunicazioneInterventi
            // 
            this.gridCtrlComunicazioneInterventi.AllowDrop = true;
            this.gridCtrlComunicazioneInterventi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlComunicazioneInterventi.Location = new System.Drawing.Point(8, 28);
            this.gridCtrlComunicazioneInterventi.MainView = this.gridViewComunicazioneInterventi;
            this.gridCtrlComunicazioneInterventi.Name = "gridCtrlComunicazioneInterventi";
            this.gridCtrlComunicazioneInterventi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTesto,
            this.repPresenteInRelazioneTipologica,
            this.repSezioneMateriale,
            this.repSelezionato,
            this.repositoryItemCheckEdit1});
            this.gridCtrlComunicazioneInterventi.Size = new System.Drawing.Size(952, 494);
            this.gridCtrlComunicazioneInterventi.TabIndex = 0;
            this.gridCtrlComunicazioneInterventi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComunicazioneInterventi});
            // 
            // gridViewComunicazioneInterventi
            // 
            this.gridViewComunicazioneInterventi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProfilo,
            this.gcDenominazione,
            this.gcEstero,
            this.gcCodiceFiscale,
            this.gcReferente,
            this.gcEmail});
            this.gridViewComunicazioneInterventi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewComunicazioneInterventi.GridControl = this.gridCtrlComunicazioneInterventi;
            this.gridViewComunicazioneInterventi.Name = "gridViewComunicazioneInterventi";
            this.gridViewComunicazioneInterventi.OptionsBehavior.Editable = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowFilter = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowGroup = false;
            this.gridViewComunicazioneInterventi.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewComunicazioneInterventi.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComunicazioneInterventi.OptionsMenu.EnableFooterMenu = false;
            this.gridViewComunicazioneInterventi.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComunicazioneInterventi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComunicazioneInterventi.OptionsSelection.InvertSelection = true;
            this.gridViewComunicazioneInterventi.OptionsSelection.MultiSelect = true;
            this.gridViewComunicazioneInterventi.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewComunicazioneInterventi.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicazioneInterventi.OptionsView.ShowDetailButtons = false;
            this.gridViewComunicazioneInterventi.OptionsView.ShowGroupPanel = false;
            this.gridViewComunicazioneInterventi.OptionsView.ShowIndicator = false;
            this.gridViewComunicazioneInterventi.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewComunicazioneInterventi_RowCellClick);
            this.gridViewComunicazioneInterventi.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewComunicazioneInterventi_SelectionChanged);
            // 
            // gcProfilo
            // 
            this.gcProfilo.Caption = "Profilo";
            this.gcProfilo.FieldName = "Profilo";
            this.gcProfilo.Name = "gcProfilo";
            this.gcProfilo.Visible = true;
            this.gcProfilo.VisibleIndex = 1;
            this.gcProfilo.Width = 58;
            // 
            // gcDenominazione
            // 
            this.gcDenominazione.Caption = "Denominazione";
            this.gcDenominazione.FieldName = "Denominazione";
            this.gcDenominazione.Name = "gcDenominazione";
            this.gcDenominazione.Visible = true;
            this.gcDenominazione.VisibleIndex = 3;
            this.gcDenominazione.Width = 260;
            // 
            // gcEstero
            // 
            this.gcEstero.Caption = "C.F. estero";
            this.gcEstero.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcEstero.FieldName = "Estero";
            this.gcEstero.Name = "gcEstero";
            this.gcEstero.Visible = true;
            this.gcEstero.VisibleIndex = 2;
            this.gcEstero.Width = 94;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcCodiceFiscale
            // 
            this.gcCodiceFiscale.Caption = "Codice fiscale";
            this.gcCodiceFiscale.FieldName = "CodiceFiscale";
            this.gcCodiceFiscale.Name = "gcCodiceFiscale";
            this.gcCodiceFiscale.Visible = true;
            this.gcCodiceFiscale.VisibleIndex = 4;
            this.gcCodiceFiscale.Width = 211;
            // 
            // gcReferente
            // 
            this.gcReferente.Caption = "Referente";
            this.gcReferente.FieldName = "Referente";
            this.gcReferente.Name = "gcReferente";
            this.gcReferente.Visible = true;
            this.gcReferente.VisibleIndex = 5;
            this.gcReferente.Width = 117;
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "E-mail";
            this.gcEmail.FieldName = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 6;
            this.gcEmail.Width = 169;
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            // 
            // repPresenteInRelazioneTipologica
            // 
            this.repPresenteInRelazioneTipologica.AutoHeight = false;
            this.repPresenteInRelazioneTipologica.Name = "repPresenteInRelazioneTipologica";
            // 
            // repSezioneMateriale
            // 
            this.repSezioneMateriale.AutoHeight = false;
            this.repSezioneMateriale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSezioneMateriale.DropDownRows = 4;
            this.repSezioneMateriale.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1)});
            this.repSezioneMateriale.Name = "repSezioneMateriale";
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.Name = "repSelezionato";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ResVarie.EsportaXml_1;
            this.simpleButton1.Location = new System.Drawing.Point(928, 120);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 23);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Ex";
            this.simpleButton1.ToolTip = "Esporta interventi selezionati per la comunicazione FGas";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.btnEsportaXml_Click);
            // 
            // btnModificaComunicazioneInterventoFgas
            // 
            this.btnModificaComunicazioneInterventoFgas.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaComunicazioneInterventoFgas.Location = new System.Drawing.Point(928, 80);
            this.btnModificaComunicazioneInterventoFgas.Name = "btnModificaComunicazioneInterventoFgas";
            this.btnModificaComunicazioneInterventoFgas.Size = new System.Drawing.Size(24, 23);
            this.btnModificaComunicazioneInterventoFgas.TabIndex = 3;
            this.btnModificaComunicazioneInterventoFgas.Text = "Modifica comunicazione intervento fgas";
            this.btnModificaComunicazioneInterventoFgas.ToolTip = "Modifica comunicazione intervento fgas";
            this.btnModificaComunicazioneInterventoFgas.Visible = false;
            this.btnModificaComunicazioneInterventoFgas.Click += new System.EventHandler(this.btnModificaComunicazioneInterventoFgas_Click);
            // 
            // btnAddComunicazioneIntervento
            // 
            this.btnAddComunicazioneIntervento.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddComunicazioneIntervento.Location = new System.Drawing.Point(928, 28);
            this.btnAddComunicazioneIntervento.Name = "btnAddComunicazioneIntervento";
            this.btnAddComunicazioneIntervento.Size = new System.Drawing.Size(24, 23);
            this.btnAddComunicazioneIntervento.TabIndex = 1;
            this.btnAddComunicazioneIntervento.Text = "Aggiungi comunicazione intervento fgas";
            this.btnAddComunicazioneIntervento.ToolTip = "Aggiungi comunicazione intervento fgas";
            this.btnAddComunicazioneIntervento.Visible = false;
            this.btnAddComunicazioneIntervento.Click += new System.EventHandler(this.btnAddComunicazioneIntervento_Click);
            // 
            // btnEliminaComunicazioneInterventoFGas
            // 
            this.btnEliminaComunicazioneInterventoFGas.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnEliminaComunicazioneInterventoFGas.Location = new System.Drawing.Point(928, 54);
            this.btnEliminaComunicazioneInterventoFGas.Name = "btnEliminaComunicazioneInterventoFGas";
            this.btnEliminaComunicazioneInterventoFGas.Size = new System.Drawing.Size(24, 23);
            this.btnEliminaComunicazioneInterventoFGas.TabIndex = 2;
            this.btnEliminaComunicazioneInterventoFGas.Text = "Elmina comunicazione intervento fgas";
            this.btnEliminaComunicazioneInterventoFGas.ToolTip = "Elmina comunicazione intervento fgas";
            this.btnEliminaComunicazioneInterventoFGas.Visible = false;
            this.btnEliminaComunicazioneInterventoFGas.Click += new System.EventHandler(this.btnEliminaComunicazioneInterventoFGas_Click);
            // 
            // CtrlArchivioVendite
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "CtrlArchivioComunicazioneInterventi";
            this.Size = new System.Drawing.Size(975, 574);
            this.Titolo = "Interventi F-Gas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivoAttrezzature)).EndInit();
            this.pnlArchivoAttrezzature.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlComunicazioneInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicazioneInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private App.Panels.TitledPanel pnlArchivoAttrezzature;
        private DevExpress.XtraGrid.GridControl gridCtrlComunicazioneInterventi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComunicazioneInterventi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcDenominazione;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
        private DevExpress.XtraEditors.SimpleButton btnEliminaComunicazioneInterventoFGas;
        private DevExpress.XtraEditors.SimpleButton btnAddComunicazioneIntervento;
        private DevExpress.XtraEditors.SimpleButton btnModificaComunicazioneInterventoFgas;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodiceFiscale;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn gcProfilo;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstero;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
