namespace Praticus.UserControls.LibrettoUsoManutenzione
{
    partial class CtrlLibrettoUMMateriale
    {
        private Praticus.UserControls.StyleControllerManager gestoreStili = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController styleCollegamento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEtichettaRichiesta = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEtichettaSemplice = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleInput = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleNota = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleValore = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleValoreEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleValoreGrigio = new DevExpress.XtraEditors.StyleController();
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
            this.tabUM = new DevExpress.XtraTab.XtraTabControl();
            this.tabRequisiti = new DevExpress.XtraTab.XtraTabPage();
            this.btnSalvaRequisiti = new DevExpress.XtraEditors.SimpleButton();
            this.btnSvuotaRequisiti = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaRequisito = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemRequisito = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRequisito = new DevExpress.XtraEditors.SimpleButton();
            this.lblRequisiti = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlRequisiti = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequisiti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneRequisito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDescrizioneRequisito = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabPrestazioni = new DevExpress.XtraTab.XtraTabPage();
            this.btnSalvaPrestazioni = new DevExpress.XtraEditors.SimpleButton();
            this.btnSvuotaPrestazioni = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaPrestazione = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemPrestazione = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPrestazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlPrestazioni = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrestazioni = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabControlli = new DevExpress.XtraTab.XtraTabPage();
            this.btnSalvaControlli = new DevExpress.XtraEditors.SimpleButton();
            this.btnSvuotaControlli = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaControllo = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemControllo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddControllo = new DevExpress.XtraEditors.SimpleButton();
            this.lblControlli = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlControlli = new DevExpress.XtraGrid.GridControl();
            this.gridViewControlli = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneControllo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repDescrizioneControllo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabInterventi = new DevExpress.XtraTab.XtraTabPage();
            this.btnSalvaInterventi = new DevExpress.XtraEditors.SimpleButton();
            this.btnSvuotaInterventi = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaIntervento = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemIntervento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddIntervento = new DevExpress.XtraEditors.SimpleButton();
            this.lblInterventi = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlInterventi = new DevExpress.XtraGrid.GridControl();
            this.gridViewInterventi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneInterventi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDescrizioneIntervento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenuRequisito = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNuovoRequisito = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioUtenteRequisiti = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioProgrammaRequisiti = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNuovaPrestazione = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioUtentePrestazioni = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioProgrammaPrestazioni = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoControllo = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioUtenteControlli = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioProgrammaControlli = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoIntervento = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioUtenteInterventi = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioProgrammaInterventi = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPrestazione = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuControlli = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuInterventi = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaSemplice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleValore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleValoreEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaRichiesta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleValoreGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestoreStili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUM)).BeginInit();
            this.tabUM.SuspendLayout();
            this.tabRequisiti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlRequisiti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequisiti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneRequisito)).BeginInit();
            this.tabPrestazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPrestazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrestazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.tabControlli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlControlli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControlli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneControllo)).BeginInit();
            this.tabInterventi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneIntervento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequisito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuControlli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInterventi)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabUM);
            this.pnlMain.Size = new System.Drawing.Size(761, 273);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(761, 27);
            this.ctrlHeader1.Titolo = "Dati per il libretto di Uso e Manutenzione";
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
            // styleEtichettaSemplice
            // 
            this.styleEtichettaSemplice.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichettaSemplice.Appearance.Options.UseForeColor = true;
            // 
            // styleValore
            // 
            this.styleValore.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValore.Appearance.Options.UseFont = true;
            this.styleValore.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleValore.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValore.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleValore.AppearanceDisabled.Options.UseBackColor = true;
            this.styleValore.AppearanceDisabled.Options.UseFont = true;
            this.styleValore.AppearanceDisabled.Options.UseForeColor = true;
            this.styleValore.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValore.AppearanceDropDown.Options.UseFont = true;
            this.styleValore.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValore.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleValore.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValore.AppearanceFocused.Options.UseFont = true;
            this.styleValore.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleValore.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValore.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleValore.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleValoreEvidenziato
            // 
            this.styleValoreEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleValoreEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleValoreEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleValoreEvidenziato.Appearance.Options.UseFont = true;
            this.styleValoreEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleValoreEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleValoreEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleValoreEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleValoreEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleValoreEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleValoreEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleValoreEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleValoreEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleValoreEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInput
            // 
            this.styleInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInput.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInput.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInput.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleEtichettaRichiesta
            // 
            this.styleEtichettaRichiesta.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleEtichettaRichiesta.Appearance.Options.UseFont = true;
            this.styleEtichettaRichiesta.Appearance.Options.UseForeColor = true;
            // 
            // styleValoreGrigio
            // 
            this.styleValoreGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleValoreGrigio.Appearance.Options.UseFont = true;
            this.styleValoreGrigio.Appearance.Options.UseForeColor = true;
            this.styleValoreGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleValoreGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleValoreGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleValoreGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleValoreGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleValoreGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleNota
            // 
            this.styleNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleNota.Appearance.Options.UseForeColor = true;
            // 
            // styleCollegamento
            // 
            this.styleCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleCollegamento.Appearance.Options.UseFont = true;
            this.styleCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // tabUM
            // 
            this.tabUM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUM.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabUM.Location = new System.Drawing.Point(0, 0);
            this.tabUM.Name = "tabUM";
            this.tabUM.SelectedTabPage = this.tabRequisiti;
            this.tabUM.Size = new System.Drawing.Size(761, 273);
            this.tabUM.TabIndex = 0;
            this.tabUM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRequisiti,
            this.tabPrestazioni,
            this.tabControlli,
            this.tabInterventi});
            this.tabUM.TabPageWidth = 120;
            // 
            // tabRequisiti
            // 
            this.tabRequisiti.Appearance.Header.Options.UseTextOptions = true;
            this.tabRequisiti.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabRequisiti.Controls.Add(this.btnSalvaRequisiti);
            this.tabRequisiti.Controls.Add(this.btnSvuotaRequisiti);
            this.tabRequisiti.Controls.Add(this.btnDuplicaRequisito);
            this.tabRequisiti.Controls.Add(this.btnRemRequisito);
            this.tabRequisiti.Controls.Add(this.btnAddRequisito);
            this.tabRequisiti.Controls.Add(this.lblRequisiti);
            this.tabRequisiti.Controls.Add(this.gridCtrlRequisiti);
            this.tabRequisiti.Name = "tabRequisiti";
            this.tabRequisiti.Size = new System.Drawing.Size(759, 248);
            this.tabRequisiti.Text = "Requisiti";
            // 
            // btnSalvaRequisiti
            // 
            this.btnSalvaRequisiti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaRequisiti.ImageOptions.Image = ResArchivi.CopiaInArchivio;
            this.btnSalvaRequisiti.Location = new System.Drawing.Point(724, 136);
            this.btnSalvaRequisiti.Name = "btnSalvaRequisiti";
            this.btnSalvaRequisiti.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSalvaRequisiti, null);
            this.btnSalvaRequisiti.TabIndex = 7;
            this.btnSalvaRequisiti.Text = "Salva";
            this.btnSalvaRequisiti.ToolTip = "Salva requisiti in archivio utente";
            this.btnSalvaRequisiti.Click += new System.EventHandler(this.btnSalvaRequisiti_Click);
            // 
            // btnSvuotaRequisiti
            // 
            this.btnSvuotaRequisiti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaRequisiti.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuotaRequisiti.Location = new System.Drawing.Point(724, 104);
            this.btnSvuotaRequisiti.Name = "btnSvuotaRequisiti";
            this.btnSvuotaRequisiti.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSvuotaRequisiti, null);
            this.btnSvuotaRequisiti.TabIndex = 6;
            this.btnSvuotaRequisiti.Text = "Svuota requisiti";
            this.btnSvuotaRequisiti.ToolTip = "Svuota l'elenco dei requisiti";
            this.btnSvuotaRequisiti.Click += new System.EventHandler(this.BtnSvuotaRequisiti_Click);
            // 
            // btnDuplicaRequisito
            // 
            this.btnDuplicaRequisito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicaRequisito.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaRequisito.Location = new System.Drawing.Point(724, 40);
            this.btnDuplicaRequisito.Name = "btnDuplicaRequisito";
            this.btnDuplicaRequisito.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnDuplicaRequisito, null);
            this.btnDuplicaRequisito.TabIndex = 5;
            this.btnDuplicaRequisito.Text = "Duplica Requisito";
            this.btnDuplicaRequisito.ToolTip = "Duplica requisito";
            this.btnDuplicaRequisito.Click += new System.EventHandler(this.BtnDuplicaRequisito_Click);
            // 
            // btnRemRequisito
            // 
            this.btnRemRequisito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemRequisito.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemRequisito.Location = new System.Drawing.Point(724, 72);
            this.btnRemRequisito.Name = "btnRemRequisito";
            this.btnRemRequisito.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnRemRequisito, null);
            this.btnRemRequisito.TabIndex = 3;
            this.btnRemRequisito.Text = "Rem Requisito";
            this.btnRemRequisito.ToolTip = "Elimina requisito";
            this.btnRemRequisito.Click += new System.EventHandler(this.BtnRemRequisito_Click);
            // 
            // btnAddRequisito
            // 
            this.btnAddRequisito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRequisito.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddRequisito.Location = new System.Drawing.Point(724, 8);
            this.btnAddRequisito.Name = "btnAddRequisito";
            this.btnAddRequisito.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnAddRequisito, null);
            this.btnAddRequisito.TabIndex = 2;
            this.btnAddRequisito.Text = "Add requisito";
            this.btnAddRequisito.ToolTip = "Aggiungi requisito";
            this.btnAddRequisito.Click += new System.EventHandler(this.BtnAddRequisito_Click);
            // 
            // lblRequisiti
            // 
            this.lblRequisiti.Appearance.Options.UseTextOptions = true;
            this.lblRequisiti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRequisiti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRequisiti.Location = new System.Drawing.Point(8, 8);
            this.lblRequisiti.Name = "lblRequisiti";
            this.lblRequisiti.Size = new System.Drawing.Size(72, 20);
            this.gestoreStili.SetStyleController(this.lblRequisiti, null);
            this.lblRequisiti.TabIndex = 1;
            this.lblRequisiti.Text = "Requisiti";
            // 
            // gridCtrlRequisiti
            // 
            this.gridCtrlRequisiti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlRequisiti.Location = new System.Drawing.Point(88, 8);
            this.gridCtrlRequisiti.MainView = this.gridViewRequisiti;
            this.gridCtrlRequisiti.Name = "gridCtrlRequisiti";
            this.gridCtrlRequisiti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDescrizioneRequisito});
            this.gridCtrlRequisiti.Size = new System.Drawing.Size(628, 215);
            this.gridCtrlRequisiti.TabIndex = 0;
            this.gridCtrlRequisiti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequisiti});
            // 
            // gridViewRequisiti
            // 
            this.gridViewRequisiti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneRequisito});
            this.gridViewRequisiti.GridControl = this.gridCtrlRequisiti;
            this.gridViewRequisiti.Name = "gridViewRequisiti";
            this.gridViewRequisiti.OptionsCustomization.AllowGroup = false;
            this.gridViewRequisiti.OptionsSelection.MultiSelect = true;
            this.gridViewRequisiti.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewRequisiti.OptionsView.ShowGroupPanel = false;
            this.gridViewRequisiti.OptionsView.ShowIndicator = false;
            this.gridViewRequisiti.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewRequisiti_SelectionChanged);
            // 
            // colDescrizioneRequisito
            // 
            this.colDescrizioneRequisito.Caption = "Descrizione";
            this.colDescrizioneRequisito.ColumnEdit = this.repDescrizioneRequisito;
            this.colDescrizioneRequisito.FieldName = "Descrizione";
            this.colDescrizioneRequisito.Name = "colDescrizioneRequisito";
            this.colDescrizioneRequisito.Visible = true;
            this.colDescrizioneRequisito.VisibleIndex = 1;
            // 
            // repDescrizioneRequisito
            // 
            this.repDescrizioneRequisito.AutoHeight = false;
            this.repDescrizioneRequisito.Name = "repDescrizioneRequisito";
            // 
            // tabPrestazioni
            // 
            this.tabPrestazioni.Appearance.Header.Options.UseTextOptions = true;
            this.tabPrestazioni.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabPrestazioni.Controls.Add(this.btnSalvaPrestazioni);
            this.tabPrestazioni.Controls.Add(this.btnSvuotaPrestazioni);
            this.tabPrestazioni.Controls.Add(this.btnDuplicaPrestazione);
            this.tabPrestazioni.Controls.Add(this.btnRemPrestazione);
            this.tabPrestazioni.Controls.Add(this.btnAddPrestazione);
            this.tabPrestazioni.Controls.Add(this.labelControl1);
            this.tabPrestazioni.Controls.Add(this.gridCtrlPrestazioni);
            this.tabPrestazioni.Name = "tabPrestazioni";
            this.tabPrestazioni.Size = new System.Drawing.Size(759, 248);
            this.tabPrestazioni.Text = "Prestazioni";
            // 
            // btnSalvaPrestazioni
            // 
            this.btnSalvaPrestazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaPrestazioni.ImageOptions.Image = ResArchivi.CopiaInArchivio;
            this.btnSalvaPrestazioni.Location = new System.Drawing.Point(724, 136);
            this.btnSalvaPrestazioni.Name = "btnSalvaPrestazioni";
            this.btnSalvaPrestazioni.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSalvaPrestazioni, null);
            this.btnSalvaPrestazioni.TabIndex = 14;
            this.btnSalvaPrestazioni.Text = "Salva";
            this.btnSalvaPrestazioni.ToolTip = "Salva requisiti in archivio utente";
            this.btnSalvaPrestazioni.Click += new System.EventHandler(this.btnSalvaPrestazioni_Click);
            // 
            // btnSvuotaPrestazioni
            // 
            this.btnSvuotaPrestazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaPrestazioni.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuotaPrestazioni.Location = new System.Drawing.Point(724, 104);
            this.btnSvuotaPrestazioni.Name = "btnSvuotaPrestazioni";
            this.btnSvuotaPrestazioni.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSvuotaPrestazioni, null);
            this.btnSvuotaPrestazioni.TabIndex = 13;
            this.btnSvuotaPrestazioni.Text = "Svuota requisiti";
            this.btnSvuotaPrestazioni.ToolTip = "Svuota l'elenco delle prestazioni";
            this.btnSvuotaPrestazioni.Click += new System.EventHandler(this.BtnSvuotaPrestazioni_Click);
            // 
            // btnDuplicaPrestazione
            // 
            this.btnDuplicaPrestazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicaPrestazione.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaPrestazione.Location = new System.Drawing.Point(724, 40);
            this.btnDuplicaPrestazione.Name = "btnDuplicaPrestazione";
            this.btnDuplicaPrestazione.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnDuplicaPrestazione, null);
            this.btnDuplicaPrestazione.TabIndex = 12;
            this.btnDuplicaPrestazione.Text = "Duplica Requisito";
            this.btnDuplicaPrestazione.ToolTip = "Duplica prestazione";
            this.btnDuplicaPrestazione.Click += new System.EventHandler(this.BtnDuplicaPrestazione_Click);
            // 
            // btnRemPrestazione
            // 
            this.btnRemPrestazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemPrestazione.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemPrestazione.Location = new System.Drawing.Point(724, 72);
            this.btnRemPrestazione.Name = "btnRemPrestazione";
            this.btnRemPrestazione.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnRemPrestazione, null);
            this.btnRemPrestazione.TabIndex = 10;
            this.btnRemPrestazione.Text = "Rem Requisito";
            this.btnRemPrestazione.ToolTip = "Elimina prestazione";
            this.btnRemPrestazione.Click += new System.EventHandler(this.BtnRemPrestazione_Click);
            // 
            // btnAddPrestazione
            // 
            this.btnAddPrestazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPrestazione.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddPrestazione.Location = new System.Drawing.Point(724, 8);
            this.btnAddPrestazione.Name = "btnAddPrestazione";
            this.btnAddPrestazione.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnAddPrestazione, null);
            this.btnAddPrestazione.TabIndex = 9;
            this.btnAddPrestazione.Text = "Add requisito";
            this.btnAddPrestazione.ToolTip = "Aggiungi prestazione";
            this.btnAddPrestazione.Click += new System.EventHandler(this.BtnAddPrestazione_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 20);
            this.gestoreStili.SetStyleController(this.labelControl1, null);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Prestazioni";
            // 
            // gridCtrlPrestazioni
            // 
            this.gridCtrlPrestazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlPrestazioni.Location = new System.Drawing.Point(88, 8);
            this.gridCtrlPrestazioni.MainView = this.gridViewPrestazioni;
            this.gridCtrlPrestazioni.Name = "gridCtrlPrestazioni";
            this.gridCtrlPrestazioni.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridCtrlPrestazioni.Size = new System.Drawing.Size(628, 215);
            this.gridCtrlPrestazioni.TabIndex = 7;
            this.gridCtrlPrestazioni.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrestazioni});
            // 
            // gridViewPrestazioni
            // 
            this.gridViewPrestazioni.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewPrestazioni.GridControl = this.gridCtrlPrestazioni;
            this.gridViewPrestazioni.Name = "gridViewPrestazioni";
            this.gridViewPrestazioni.OptionsCustomization.AllowGroup = false;
            this.gridViewPrestazioni.OptionsSelection.MultiSelect = true;
            this.gridViewPrestazioni.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPrestazioni.OptionsView.ShowGroupPanel = false;
            this.gridViewPrestazioni.OptionsView.ShowIndicator = false;
            this.gridViewPrestazioni.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewPrestazioni_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrizione";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "Descrizione";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // tabControlli
            // 
            this.tabControlli.Appearance.Header.Options.UseTextOptions = true;
            this.tabControlli.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabControlli.Controls.Add(this.btnSalvaControlli);
            this.tabControlli.Controls.Add(this.btnSvuotaControlli);
            this.tabControlli.Controls.Add(this.btnDuplicaControllo);
            this.tabControlli.Controls.Add(this.btnRemControllo);
            this.tabControlli.Controls.Add(this.btnAddControllo);
            this.tabControlli.Controls.Add(this.lblControlli);
            this.tabControlli.Controls.Add(this.gridCtrlControlli);
            this.tabControlli.Name = "tabControlli";
            this.tabControlli.Size = new System.Drawing.Size(759, 248);
            this.tabControlli.Text = "Controlli";
            // 
            // btnSalvaControlli
            // 
            this.btnSalvaControlli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaControlli.ImageOptions.Image = ResArchivi.CopiaInArchivio;
            this.btnSalvaControlli.Location = new System.Drawing.Point(724, 136);
            this.btnSalvaControlli.Name = "btnSalvaControlli";
            this.btnSalvaControlli.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSalvaControlli, null);
            this.btnSalvaControlli.TabIndex = 11;
            this.btnSalvaControlli.Text = "Salva";
            this.btnSalvaControlli.ToolTip = "Salva requisiti in archivio utente";
            this.btnSalvaControlli.Click += new System.EventHandler(this.btnSalvaControlli_Click);
            // 
            // btnSvuotaControlli
            // 
            this.btnSvuotaControlli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaControlli.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuotaControlli.Location = new System.Drawing.Point(724, 104);
            this.btnSvuotaControlli.Name = "btnSvuotaControlli";
            this.btnSvuotaControlli.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSvuotaControlli, null);
            this.btnSvuotaControlli.TabIndex = 10;
            this.btnSvuotaControlli.Text = "Svuota controlli";
            this.btnSvuotaControlli.ToolTip = "Svuota l'elenco dei controlli";
            this.btnSvuotaControlli.Click += new System.EventHandler(this.BtnSvuotaControlli_Click);
            // 
            // btnDuplicaControllo
            // 
            this.btnDuplicaControllo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicaControllo.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaControllo.Location = new System.Drawing.Point(724, 40);
            this.btnDuplicaControllo.Name = "btnDuplicaControllo";
            this.btnDuplicaControllo.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnDuplicaControllo, null);
            this.btnDuplicaControllo.TabIndex = 9;
            this.btnDuplicaControllo.Text = "Duplica Controllo";
            this.btnDuplicaControllo.ToolTip = "Duplica controllo";
            this.btnDuplicaControllo.Click += new System.EventHandler(this.BtnDuplicaControllo_Click);
            // 
            // btnRemControllo
            // 
            this.btnRemControllo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemControllo.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemControllo.Location = new System.Drawing.Point(724, 72);
            this.btnRemControllo.Name = "btnRemControllo";
            this.btnRemControllo.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnRemControllo, null);
            this.btnRemControllo.TabIndex = 7;
            this.btnRemControllo.Text = "Rem Controllo";
            this.btnRemControllo.ToolTip = "Elimina controllo";
            this.btnRemControllo.Click += new System.EventHandler(this.BtnRemControllo_Click);
            // 
            // btnAddControllo
            // 
            this.btnAddControllo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddControllo.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddControllo.Location = new System.Drawing.Point(724, 8);
            this.btnAddControllo.Name = "btnAddControllo";
            this.btnAddControllo.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnAddControllo, null);
            this.btnAddControllo.TabIndex = 6;
            this.btnAddControllo.Text = "Add controllo";
            this.btnAddControllo.ToolTip = "Aggiungi controllo";
            this.btnAddControllo.Click += new System.EventHandler(this.BtnAddControllo_Click);
            // 
            // lblControlli
            // 
            this.lblControlli.Appearance.Options.UseTextOptions = true;
            this.lblControlli.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblControlli.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblControlli.Location = new System.Drawing.Point(8, 8);
            this.lblControlli.Name = "lblControlli";
            this.lblControlli.Size = new System.Drawing.Size(72, 20);
            this.gestoreStili.SetStyleController(this.lblControlli, null);
            this.lblControlli.TabIndex = 5;
            this.lblControlli.Text = "Controlli";
            // 
            // gridCtrlControlli
            // 
            this.gridCtrlControlli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlControlli.Location = new System.Drawing.Point(88, 8);
            this.gridCtrlControlli.MainView = this.gridViewControlli;
            this.gridCtrlControlli.Name = "gridCtrlControlli";
            this.gridCtrlControlli.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDescrizioneControllo,
            this.repositoryItemMemoEdit1});
            this.gridCtrlControlli.Size = new System.Drawing.Size(628, 215);
            this.gridCtrlControlli.TabIndex = 4;
            this.gridCtrlControlli.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControlli});
            // 
            // gridViewControlli
            // 
            this.gridViewControlli.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneControllo});
            this.gridViewControlli.GridControl = this.gridCtrlControlli;
            this.gridViewControlli.Name = "gridViewControlli";
            this.gridViewControlli.OptionsCustomization.AllowGroup = false;
            this.gridViewControlli.OptionsSelection.MultiSelect = true;
            this.gridViewControlli.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewControlli.OptionsView.ShowGroupPanel = false;
            this.gridViewControlli.OptionsView.ShowIndicator = false;
            this.gridViewControlli.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewControlli_SelectionChanged);
            // 
            // colDescrizioneControllo
            // 
            this.colDescrizioneControllo.Caption = "Descrizione";
            this.colDescrizioneControllo.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDescrizioneControllo.FieldName = "Descrizione";
            this.colDescrizioneControllo.Name = "colDescrizioneControllo";
            this.colDescrizioneControllo.Visible = true;
            this.colDescrizioneControllo.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repDescrizioneControllo
            // 
            this.repDescrizioneControllo.AutoHeight = false;
            this.repDescrizioneControllo.Name = "repDescrizioneControllo";
            // 
            // tabInterventi
            // 
            this.tabInterventi.Appearance.Header.Options.UseTextOptions = true;
            this.tabInterventi.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabInterventi.Controls.Add(this.btnSalvaInterventi);
            this.tabInterventi.Controls.Add(this.btnSvuotaInterventi);
            this.tabInterventi.Controls.Add(this.btnDuplicaIntervento);
            this.tabInterventi.Controls.Add(this.btnRemIntervento);
            this.tabInterventi.Controls.Add(this.btnAddIntervento);
            this.tabInterventi.Controls.Add(this.lblInterventi);
            this.tabInterventi.Controls.Add(this.gridCtrlInterventi);
            this.tabInterventi.Name = "tabInterventi";
            this.tabInterventi.Size = new System.Drawing.Size(759, 248);
            this.tabInterventi.Text = "Interventi";
            // 
            // btnSalvaInterventi
            // 
            this.btnSalvaInterventi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaInterventi.ImageOptions.Image = ResArchivi.CopiaInArchivio;
            this.btnSalvaInterventi.Location = new System.Drawing.Point(724, 136);
            this.btnSalvaInterventi.Name = "btnSalvaInterventi";
            this.btnSalvaInterventi.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSalvaInterventi, null);
            this.btnSalvaInterventi.TabIndex = 15;
            this.btnSalvaInterventi.Text = "Salva";
            this.btnSalvaInterventi.ToolTip = "Salva requisiti in archivio utente";
            this.btnSalvaInterventi.Click += new System.EventHandler(this.btnSalvaInterventi_Click);
            // 
            // btnSvuotaInterventi
            // 
            this.btnSvuotaInterventi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaInterventi.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuotaInterventi.Location = new System.Drawing.Point(724, 104);
            this.btnSvuotaInterventi.Name = "btnSvuotaInterventi";
            this.btnSvuotaInterventi.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnSvuotaInterventi, null);
            this.btnSvuotaInterventi.TabIndex = 14;
            this.btnSvuotaInterventi.Text = "Svuota intervernti";
            this.btnSvuotaInterventi.ToolTip = "Svuota l'elenco degli interventi";
            this.btnSvuotaInterventi.Click += new System.EventHandler(this.BtnSvuotaInterventi_Click);
            // 
            // btnDuplicaIntervento
            // 
            this.btnDuplicaIntervento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicaIntervento.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaIntervento.Location = new System.Drawing.Point(724, 40);
            this.btnDuplicaIntervento.Name = "btnDuplicaIntervento";
            this.btnDuplicaIntervento.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnDuplicaIntervento, null);
            this.btnDuplicaIntervento.TabIndex = 13;
            this.btnDuplicaIntervento.Text = "Duplica Intervento";
            this.btnDuplicaIntervento.ToolTip = "Duplica intervento";
            this.btnDuplicaIntervento.Click += new System.EventHandler(this.BtnDuplicaIntervento_Click);
            // 
            // btnRemIntervento
            // 
            this.btnRemIntervento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemIntervento.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemIntervento.Location = new System.Drawing.Point(724, 72);
            this.btnRemIntervento.Name = "btnRemIntervento";
            this.btnRemIntervento.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnRemIntervento, null);
            this.btnRemIntervento.TabIndex = 11;
            this.btnRemIntervento.Text = "Rem Controllo";
            this.btnRemIntervento.ToolTip = "Elimina controllo";
            this.btnRemIntervento.Click += new System.EventHandler(this.BtnRemInvernto_Click);
            // 
            // btnAddIntervento
            // 
            this.btnAddIntervento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddIntervento.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddIntervento.Location = new System.Drawing.Point(724, 8);
            this.btnAddIntervento.Name = "btnAddIntervento";
            this.btnAddIntervento.Size = new System.Drawing.Size(24, 23);
            this.gestoreStili.SetStyleController(this.btnAddIntervento, null);
            this.btnAddIntervento.TabIndex = 10;
            this.btnAddIntervento.Text = "Add intervento";
            this.btnAddIntervento.ToolTip = "Aggiungi intervento";
            this.btnAddIntervento.Click += new System.EventHandler(this.BtnAddIntervento_Click);
            // 
            // lblInterventi
            // 
            this.lblInterventi.Appearance.Options.UseTextOptions = true;
            this.lblInterventi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInterventi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInterventi.Location = new System.Drawing.Point(8, 8);
            this.lblInterventi.Name = "lblInterventi";
            this.lblInterventi.Size = new System.Drawing.Size(72, 20);
            this.gestoreStili.SetStyleController(this.lblInterventi, null);
            this.lblInterventi.TabIndex = 9;
            this.lblInterventi.Text = "Interventi";
            // 
            // gridCtrlInterventi
            // 
            this.gridCtrlInterventi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlInterventi.Location = new System.Drawing.Point(88, 8);
            this.gridCtrlInterventi.MainView = this.gridViewInterventi;
            this.gridCtrlInterventi.Name = "gridCtrlInterventi";
            this.gridCtrlInterventi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDescrizioneIntervento});
            this.gridCtrlInterventi.Size = new System.Drawing.Size(628, 215);
            this.gridCtrlInterventi.TabIndex = 8;
            this.gridCtrlInterventi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInterventi});
            // 
            // gridViewInterventi
            // 
            this.gridViewInterventi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneInterventi});
            this.gridViewInterventi.GridControl = this.gridCtrlInterventi;
            this.gridViewInterventi.Name = "gridViewInterventi";
            this.gridViewInterventi.OptionsCustomization.AllowGroup = false;
            this.gridViewInterventi.OptionsSelection.MultiSelect = true;
            this.gridViewInterventi.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewInterventi.OptionsView.ShowGroupPanel = false;
            this.gridViewInterventi.OptionsView.ShowIndicator = false;
            this.gridViewInterventi.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewInterventi_SelectionChanged);
            // 
            // colDescrizioneInterventi
            // 
            this.colDescrizioneInterventi.Caption = "Descrizione";
            this.colDescrizioneInterventi.ColumnEdit = this.repDescrizioneIntervento;
            this.colDescrizioneInterventi.FieldName = "Descrizione";
            this.colDescrizioneInterventi.Name = "colDescrizioneInterventi";
            this.colDescrizioneInterventi.Visible = true;
            this.colDescrizioneInterventi.VisibleIndex = 1;
            // 
            // repDescrizioneIntervento
            // 
            this.repDescrizioneIntervento.AutoHeight = false;
            this.repDescrizioneIntervento.Name = "repDescrizioneIntervento";
            // 
            // popupMenuRequisito
            // 
            this.popupMenuRequisito.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNuovoRequisito),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioUtenteRequisiti),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioProgrammaRequisiti)});
            this.popupMenuRequisito.Manager = this.barManager1;
            this.popupMenuRequisito.Name = "popupMenuRequisito";
            // 
            // btnNuovoRequisito
            // 
            this.btnNuovoRequisito.Caption = "Nuovo requisito";
            this.btnNuovoRequisito.Id = 0;
            this.btnNuovoRequisito.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiModello1;
            this.btnNuovoRequisito.Name = "btnNuovoRequisito";
            this.btnNuovoRequisito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuovoRequisito_ItemClick);
            // 
            // btnArchivioUtenteRequisiti
            // 
            this.btnArchivioUtenteRequisiti.Caption = "Importa da archivio utente";
            this.btnArchivioUtenteRequisiti.Id = 1;
            this.btnArchivioUtenteRequisiti.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioUtente;
            this.btnArchivioUtenteRequisiti.Name = "btnArchivioUtenteRequisiti";
            this.btnArchivioUtenteRequisiti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioUtenteRequisiti_ItemClick);
            // 
            // btnArchivioProgrammaRequisiti
            // 
            this.btnArchivioProgrammaRequisiti.Caption = "Importa da archivio programma";
            this.btnArchivioProgrammaRequisiti.Id = 2;
            this.btnArchivioProgrammaRequisiti.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioProgramma;
            this.btnArchivioProgrammaRequisiti.Name = "btnArchivioProgrammaRequisiti";
            this.btnArchivioProgrammaRequisiti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioProgramma_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNuovoRequisito,
            this.btnArchivioUtenteRequisiti,
            this.btnArchivioProgrammaRequisiti,
            this.btnNuovaPrestazione,
            this.btnArchivioUtentePrestazioni,
            this.btnArchivioProgrammaPrestazioni,
            this.btnNuovoControllo,
            this.btnArchivioUtenteControlli,
            this.btnArchivioProgrammaControlli,
            this.btnNuovoIntervento,
            this.btnArchivioUtenteInterventi,
            this.btnArchivioProgrammaInterventi});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(761, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 300);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(761, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 300);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(761, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 300);
            // 
            // btnNuovaPrestazione
            // 
            this.btnNuovaPrestazione.Caption = "Nuova prestazione";
            this.btnNuovaPrestazione.Id = 3;
            this.btnNuovaPrestazione.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiModello1;
            this.btnNuovaPrestazione.Name = "btnNuovaPrestazione";
            this.btnNuovaPrestazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuovaPrestazione_ItemClick);
            // 
            // btnArchivioUtentePrestazioni
            // 
            this.btnArchivioUtentePrestazioni.Caption = "Importa da archivio utente";
            this.btnArchivioUtentePrestazioni.Id = 4;
            this.btnArchivioUtentePrestazioni.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioUtente;
            this.btnArchivioUtentePrestazioni.Name = "btnArchivioUtentePrestazioni";
            this.btnArchivioUtentePrestazioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioUtentePrestazioni_ItemClick);
            // 
            // btnArchivioProgrammaPrestazioni
            // 
            this.btnArchivioProgrammaPrestazioni.Caption = "Importa da archivio programma";
            this.btnArchivioProgrammaPrestazioni.Id = 5;
            this.btnArchivioProgrammaPrestazioni.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioProgramma;
            this.btnArchivioProgrammaPrestazioni.Name = "btnArchivioProgrammaPrestazioni";
            this.btnArchivioProgrammaPrestazioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivoProgrammaPrestazioni_ItemClick);
            // 
            // btnNuovoControllo
            // 
            this.btnNuovoControllo.Caption = "Nuovo controllo";
            this.btnNuovoControllo.Id = 6;
            this.btnNuovoControllo.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiModello1;
            this.btnNuovoControllo.Name = "btnNuovoControllo";
            this.btnNuovoControllo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuovoControllo_ItemClick);
            // 
            // btnArchivioUtenteControlli
            // 
            this.btnArchivioUtenteControlli.Caption = "Importa da archivio utente";
            this.btnArchivioUtenteControlli.Id = 7;
            this.btnArchivioUtenteControlli.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioUtente;
            this.btnArchivioUtenteControlli.Name = "btnArchivioUtenteControlli";
            this.btnArchivioUtenteControlli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioUtenteControlli_ItemClick);
            // 
            // btnArchivioProgrammaControlli
            // 
            this.btnArchivioProgrammaControlli.Caption = "Importa da archivio programma";
            this.btnArchivioProgrammaControlli.Id = 8;
            this.btnArchivioProgrammaControlli.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioProgramma;
            this.btnArchivioProgrammaControlli.Name = "btnArchivioProgrammaControlli";
            this.btnArchivioProgrammaControlli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioProgrammaControlli_ItemClick);
            // 
            // btnNuovoIntervento
            // 
            this.btnNuovoIntervento.Caption = "Nuovo intervento";
            this.btnNuovoIntervento.Id = 9;
            this.btnNuovoIntervento.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiModello1;
            this.btnNuovoIntervento.Name = "btnNuovoIntervento";
            this.btnNuovoIntervento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuovoIntervento_ItemClick);
            // 
            // btnArchivioUtenteInterventi
            // 
            this.btnArchivioUtenteInterventi.Caption = "Importa da archivio utente";
            this.btnArchivioUtenteInterventi.Id = 10;
            this.btnArchivioUtenteInterventi.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioUtente;
            this.btnArchivioUtenteInterventi.Name = "btnArchivioUtenteInterventi";
            this.btnArchivioUtenteInterventi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioUtenteInterventi_ItemClick);
            // 
            // btnArchivioProgrammaInterventi
            // 
            this.btnArchivioProgrammaInterventi.Caption = "Importa da archivio programma";
            this.btnArchivioProgrammaInterventi.Id = 11;
            this.btnArchivioProgrammaInterventi.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioProgramma;
            this.btnArchivioProgrammaInterventi.Name = "btnArchivioProgrammaInterventi";
            this.btnArchivioProgrammaInterventi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioProgrammaInterventi_ItemClick);
            // 
            // popupMenuPrestazione
            // 
            this.popupMenuPrestazione.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNuovaPrestazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioUtentePrestazioni),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioProgrammaPrestazioni)});
            this.popupMenuPrestazione.Manager = this.barManager1;
            this.popupMenuPrestazione.Name = "popupMenuPrestazione";
            // 
            // popupMenuControlli
            // 
            this.popupMenuControlli.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNuovoControllo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioUtenteControlli),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioProgrammaControlli)});
            this.popupMenuControlli.Manager = this.barManager1;
            this.popupMenuControlli.Name = "popupMenuControlli";
            // 
            // popupMenuInterventi
            // 
            this.popupMenuInterventi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNuovoIntervento),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioUtenteInterventi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchivioProgrammaInterventi)});
            this.popupMenuInterventi.Manager = this.barManager1;
            this.popupMenuInterventi.Name = "popupMenuInterventi";
            // 
            // CtrlLibrettoUMMateriale
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlLibrettoUMMateriale";
            this.Size = new System.Drawing.Size(761, 300);
            this.Titolo = "Dati per il libretto di Uso e Manutenzione";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaSemplice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleValore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleValoreEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaRichiesta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleValoreGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestoreStili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUM)).EndInit();
            this.tabUM.ResumeLayout(false);
            this.tabRequisiti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlRequisiti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequisiti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneRequisito)).EndInit();
            this.tabPrestazioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPrestazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrestazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.tabControlli.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlControlli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControlli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneControllo)).EndInit();
            this.tabInterventi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneIntervento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequisito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuControlli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInterventi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabUM;
        private DevExpress.XtraTab.XtraTabPage tabRequisiti;
        private DevExpress.XtraTab.XtraTabPage tabControlli;
        private DevExpress.XtraTab.XtraTabPage tabInterventi;
        private DevExpress.XtraEditors.LabelControl lblRequisiti;
        private DevExpress.XtraGrid.GridControl gridCtrlRequisiti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRequisiti;
        private DevExpress.XtraEditors.SimpleButton btnRemRequisito;
        private DevExpress.XtraEditors.SimpleButton btnAddRequisito;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneRequisito;
        private DevExpress.XtraEditors.SimpleButton btnRemControllo;
        private DevExpress.XtraEditors.SimpleButton btnAddControllo;
        private DevExpress.XtraEditors.LabelControl lblControlli;
        private DevExpress.XtraGrid.GridControl gridCtrlControlli;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControlli;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneControllo;
        private DevExpress.XtraEditors.SimpleButton btnRemIntervento;
        private DevExpress.XtraEditors.SimpleButton btnAddIntervento;
        private DevExpress.XtraEditors.LabelControl lblInterventi;
        private DevExpress.XtraGrid.GridControl gridCtrlInterventi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInterventi;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneInterventi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDescrizioneIntervento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDescrizioneControllo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDescrizioneRequisito;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaRequisito;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaControllo;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaIntervento;
        private DevExpress.XtraEditors.SimpleButton btnSvuotaRequisiti;
        private DevExpress.XtraEditors.SimpleButton btnSvuotaControlli;
        private DevExpress.XtraEditors.SimpleButton btnSvuotaInterventi;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabPage tabPrestazioni;
        private DevExpress.XtraEditors.SimpleButton btnSvuotaPrestazioni;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaPrestazione;
        private DevExpress.XtraEditors.SimpleButton btnRemPrestazione;
        private DevExpress.XtraEditors.SimpleButton btnAddPrestazione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridCtrlPrestazioni;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrestazioni;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSalvaRequisiti;
        private DevExpress.XtraBars.PopupMenu popupMenuRequisito;
        private DevExpress.XtraBars.BarButtonItem btnNuovoRequisito;
        private DevExpress.XtraBars.BarButtonItem btnArchivioUtenteRequisiti;
        private DevExpress.XtraBars.BarButtonItem btnArchivioProgrammaRequisiti;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnSalvaPrestazioni;
        private DevExpress.XtraEditors.SimpleButton btnSalvaControlli;
        private DevExpress.XtraEditors.SimpleButton btnSalvaInterventi;
        private DevExpress.XtraBars.PopupMenu popupMenuPrestazione;
        private DevExpress.XtraBars.PopupMenu popupMenuControlli;
        private DevExpress.XtraBars.PopupMenu popupMenuInterventi;
        private DevExpress.XtraBars.BarButtonItem btnNuovaPrestazione;
        private DevExpress.XtraBars.BarButtonItem btnArchivioUtentePrestazioni;
        private DevExpress.XtraBars.BarButtonItem btnArchivioProgrammaPrestazioni;
        private DevExpress.XtraBars.BarButtonItem btnNuovoControllo;
        private DevExpress.XtraBars.BarButtonItem btnArchivioUtenteControlli;
        private DevExpress.XtraBars.BarButtonItem btnArchivioProgrammaControlli;
        private DevExpress.XtraBars.BarButtonItem btnNuovoIntervento;
        private DevExpress.XtraBars.BarButtonItem btnArchivioUtenteInterventi;
        private DevExpress.XtraBars.BarButtonItem btnArchivioProgrammaInterventi;
    }
}
