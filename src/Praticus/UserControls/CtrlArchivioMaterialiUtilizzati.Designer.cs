namespace Praticus.UserControls
{
    partial class CtrlArchivioMaterialiUtilizzati
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlArchivioMaterialiUtilizzati));
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlMateriali = new DevExpress.XtraGrid.GridControl();
            this.gridViewMateriali = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAggiungi = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuovi = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeselezionaTutto = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelezionaTutto = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.pnlParametriRicerca = new App.Panels.TitledPanel(this.components);
            this.lblRisultatiRicerca = new DevExpress.XtraEditors.LabelControl();
            this.btnAzzeraParametri = new DevExpress.XtraEditors.SimpleButton();
            this.btnCerca = new DevExpress.XtraEditors.SimpleButton();
            this.txtMarchiatura = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarca = new DevExpress.XtraEditors.TextEdit();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.txtCodice = new DevExpress.XtraEditors.TextEdit();
            this.lblCodice = new DevExpress.XtraEditors.LabelControl();
            this.pnlMessaggioRicerca = new DevExpress.XtraEditors.PanelControl();
            this.lblMessaggioRicerca = new DevExpress.XtraEditors.LabelControl();
            this.pnlTitoloGriglia = new App.Panels.TitledPanel(this.components);
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAvviaPriMus_DCF1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMateriali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMateriali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.pnlParametriRicerca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarchiatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessaggioRicerca)).BeginInit();
            this.pnlMessaggioRicerca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitoloGriglia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowDrop = true;
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContainer);
            this.pnlMain.Size = new System.Drawing.Size(730, 447);
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionato.Name = "repSelezionato";
            this.repSelezionato.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repSelezionato.PictureChecked")));
            this.repSelezionato.PictureGrayed = global::Praticus.Properties.Resources.CheckOFF;
            this.repSelezionato.PictureUnchecked = global::Praticus.Properties.Resources.Uncheck;
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            this.repTesto.ReadOnly = true;
            // 
            // btnDuplica
            // 
            this.btnDuplica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplica.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDuplica.Location = new System.Drawing.Point(688, 96);
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(24, 24);
            this.btnDuplica.TabIndex = 29;
            this.btnDuplica.ToolTip = "Duplica materiale";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // gridCtrlMateriali
            // 
            this.gridCtrlMateriali.AllowDrop = true;
            this.gridCtrlMateriali.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlMateriali.Location = new System.Drawing.Point(0, 0);
            this.gridCtrlMateriali.MainView = this.gridViewMateriali;
            this.gridCtrlMateriali.Name = "gridCtrlMateriali";
            this.gridCtrlMateriali.Size = new System.Drawing.Size(680, 254);
            this.gridCtrlMateriali.TabIndex = 2;
            this.gridCtrlMateriali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMateriali});
            this.gridCtrlMateriali.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridCtrlMateriali_DragDrop);
            this.gridCtrlMateriali.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridCtrlMateriali_DragEnter);
            this.gridCtrlMateriali.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCtrlMateriali_MouseDoubleClick);
            // 
            // gridViewMateriali
            // 
            this.gridViewMateriali.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.gridViewMateriali.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewMateriali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelezionato,
            this.gcCodice,
            this.gcMarca,
            this.gcModello,
            this.gcDescrizione,
            this.gcMarchiatura});
            this.gridViewMateriali.GridControl = this.gridCtrlMateriali;
            this.gridViewMateriali.Name = "gridViewMateriali";
            this.gridViewMateriali.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMateriali.OptionsCustomization.AllowGroup = false;
            this.gridViewMateriali.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMateriali.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMateriali.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMateriali.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMateriali.OptionsView.ShowGroupPanel = false;
            this.gridViewMateriali.OptionsView.ShowIndicator = false;
            // 
            // gcSelezionato
            // 
            this.gcSelezionato.Caption = " ";
            this.gcSelezionato.ColumnEdit = this.repSelezionato;
            this.gcSelezionato.FieldName = "Selezionato";
            this.gcSelezionato.Name = "gcSelezionato";
            this.gcSelezionato.Visible = true;
            this.gcSelezionato.VisibleIndex = 0;
            this.gcSelezionato.Width = 49;
            // 
            // gcCodice
            // 
            this.gcCodice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCodice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCodice.Caption = "Codice";
            this.gcCodice.ColumnEdit = this.repTesto;
            this.gcCodice.FieldName = "Codice";
            this.gcCodice.Name = "gcCodice";
            this.gcCodice.OptionsColumn.AllowEdit = false;
            this.gcCodice.Visible = true;
            this.gcCodice.VisibleIndex = 1;
            this.gcCodice.Width = 74;
            // 
            // gcMarca
            // 
            this.gcMarca.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMarca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMarca.Caption = "Marca";
            this.gcMarca.ColumnEdit = this.repTesto;
            this.gcMarca.FieldName = "Marca";
            this.gcMarca.Name = "gcMarca";
            this.gcMarca.OptionsColumn.AllowEdit = false;
            this.gcMarca.Visible = true;
            this.gcMarca.VisibleIndex = 2;
            this.gcMarca.Width = 79;
            // 
            // gcModello
            // 
            this.gcModello.AppearanceHeader.Options.UseTextOptions = true;
            this.gcModello.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcModello.Caption = "Modello";
            this.gcModello.ColumnEdit = this.repTesto;
            this.gcModello.FieldName = "Modello";
            this.gcModello.Name = "gcModello";
            this.gcModello.OptionsColumn.AllowEdit = false;
            this.gcModello.Visible = true;
            this.gcModello.VisibleIndex = 3;
            this.gcModello.Width = 76;
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.ColumnEdit = this.repTesto;
            this.gcDescrizione.FieldName = "Descrizione";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.OptionsColumn.AllowEdit = false;
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 4;
            this.gcDescrizione.Width = 317;
            // 
            // gcMarchiatura
            // 
            this.gcMarchiatura.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMarchiatura.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMarchiatura.Caption = "Marchiatura";
            this.gcMarchiatura.ColumnEdit = this.repTesto;
            this.gcMarchiatura.FieldName = "Marchiatura";
            this.gcMarchiatura.Name = "gcMarchiatura";
            this.gcMarchiatura.OptionsColumn.AllowEdit = false;
            this.gcMarchiatura.Visible = true;
            this.gcMarchiatura.VisibleIndex = 5;
            this.gcMarchiatura.Width = 83;
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiungi.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungi.Location = new System.Drawing.Point(688, 0);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(24, 24);
            this.btnAggiungi.TabIndex = 24;
            this.btnAggiungi.ToolTip = "Aggiungi materiale";
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRimuovi.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuovi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRimuovi.Location = new System.Drawing.Point(688, 32);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new System.Drawing.Size(24, 24);
            this.btnRimuovi.TabIndex = 25;
            this.btnRimuovi.ToolTip = "Rimuovi materiale";
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // btnDeselezionaTutto
            // 
            this.btnDeselezionaTutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeselezionaTutto.ImageOptions.Image = global::Praticus.Properties.Resources.DeselezionaTutto;
            this.btnDeselezionaTutto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeselezionaTutto.Location = new System.Drawing.Point(688, 32);
            this.btnDeselezionaTutto.Name = "btnDeselezionaTutto";
            this.btnDeselezionaTutto.Size = new System.Drawing.Size(24, 24);
            this.btnDeselezionaTutto.TabIndex = 32;
            this.btnDeselezionaTutto.ToolTip = "Aggiungi materiale";
            this.btnDeselezionaTutto.Click += new System.EventHandler(this.btnDeselezionaTutto_Click);
            // 
            // btnSelezionaTutto
            // 
            this.btnSelezionaTutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelezionaTutto.ImageOptions.Image = global::Praticus.Properties.Resources.SelezionaTutto;
            this.btnSelezionaTutto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelezionaTutto.Location = new System.Drawing.Point(688, 0);
            this.btnSelezionaTutto.Name = "btnSelezionaTutto";
            this.btnSelezionaTutto.Size = new System.Drawing.Size(24, 24);
            this.btnSelezionaTutto.TabIndex = 31;
            this.btnSelezionaTutto.ToolTip = "Aggiungi materiale";
            this.btnSelezionaTutto.Click += new System.EventHandler(this.btnSelezionaTutto_Click);
            // 
            // btnDettagli
            // 
            this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagli.Location = new System.Drawing.Point(688, 64);
            this.btnDettagli.Name = "btnDettagli";
            this.btnDettagli.Size = new System.Drawing.Size(24, 24);
            this.btnDettagli.TabIndex = 30;
            this.btnDettagli.ToolTip = "Dettagli materiale";
            this.btnDettagli.Click += new System.EventHandler(this.btnDettagli_Click);
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Controls.Add(this.lblRisultatiRicerca);
            this.pnlParametriRicerca.Controls.Add(this.btnAzzeraParametri);
            this.pnlParametriRicerca.Controls.Add(this.btnCerca);
            this.pnlParametriRicerca.Controls.Add(this.txtMarchiatura);
            this.pnlParametriRicerca.Controls.Add(this.labelControl1);
            this.pnlParametriRicerca.Controls.Add(this.txtMarca);
            this.pnlParametriRicerca.Controls.Add(this.lblMarca);
            this.pnlParametriRicerca.Controls.Add(this.txtDescrizione);
            this.pnlParametriRicerca.Controls.Add(this.lblDescrizione);
            this.pnlParametriRicerca.Controls.Add(this.txtCodice);
            this.pnlParametriRicerca.Controls.Add(this.lblCodice);
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(712, 144);
            this.pnlParametriRicerca.TabIndex = 1;
            this.pnlParametriRicerca.Title = "Parametri ricerca";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // lblRisultatiRicerca
            // 
            this.lblRisultatiRicerca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRisultatiRicerca.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblRisultatiRicerca.Appearance.Options.UseForeColor = true;
            this.lblRisultatiRicerca.Appearance.Options.UseTextOptions = true;
            this.lblRisultatiRicerca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRisultatiRicerca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRisultatiRicerca.Location = new System.Drawing.Point(0, 128);
            this.lblRisultatiRicerca.Name = "lblRisultatiRicerca";
            this.lblRisultatiRicerca.Size = new System.Drawing.Size(416, 16);
            this.lblRisultatiRicerca.TabIndex = 2;
            this.lblRisultatiRicerca.Text = "Risultato della ricerca";
            // 
            // btnAzzeraParametri
            // 
            this.btnAzzeraParametri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAzzeraParametri.ImageOptions.Image = ResVarie.AzzeraParametri;
            this.btnAzzeraParametri.Location = new System.Drawing.Point(488, 104);
            this.btnAzzeraParametri.Name = "btnAzzeraParametri";
            this.btnAzzeraParametri.Size = new System.Drawing.Size(80, 24);
            this.btnAzzeraParametri.TabIndex = 18;
            this.btnAzzeraParametri.Text = "A&zzera";
            this.btnAzzeraParametri.ToolTip = "Azzera i parametri di ricerca e i risultati della stessa";
            this.btnAzzeraParametri.Click += new System.EventHandler(this.btnAzzeraParametri_Click);
            // 
            // btnCerca
            // 
            this.btnCerca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerca.ImageOptions.Image = ResVarie.Find;
            this.btnCerca.Location = new System.Drawing.Point(576, 104);
            this.btnCerca.Name = "btnCerca";
            this.btnCerca.Size = new System.Drawing.Size(80, 24);
            this.btnCerca.TabIndex = 19;
            this.btnCerca.Text = "&Cerca";
            this.btnCerca.ToolTip = "Avvia la ricerca secondo i parametri indicati";
            this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
            // 
            // txtMarchiatura
            // 
            this.txtMarchiatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMarchiatura.Location = new System.Drawing.Point(472, 56);
            this.txtMarchiatura.Name = "txtMarchiatura";
            this.txtMarchiatura.Size = new System.Drawing.Size(184, 20);
            this.txtMarchiatura.TabIndex = 17;
            this.txtMarchiatura.ToolTip = "Marchiatura";
            this.txtMarchiatura.EditValueChanged += new System.EventHandler(this.txtMarchiatura_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(384, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 20);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Marchiatura";
            // 
            // txtMarca
            // 
            this.txtMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMarca.Location = new System.Drawing.Point(144, 56);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(184, 20);
            this.txtMarca.TabIndex = 13;
            this.txtMarca.ToolTip = "Marca";
            this.txtMarca.EditValueChanged += new System.EventHandler(this.txtMarca_EditValueChanged);
            // 
            // lblMarca
            // 
            this.lblMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarca.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblMarca.Appearance.Options.UseForeColor = true;
            this.lblMarca.Appearance.Options.UseTextOptions = true;
            this.lblMarca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMarca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMarca.Location = new System.Drawing.Point(56, 56);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(80, 20);
            this.lblMarca.TabIndex = 12;
            this.lblMarca.Text = "Marca";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizione.Location = new System.Drawing.Point(144, 80);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(512, 20);
            this.txtDescrizione.TabIndex = 15;
            this.txtDescrizione.ToolTip = "Descrizione/Esempio: \'serie din \' restituisce tutti gli articoli in cui la descrizione CONTIENE la stringa \'serie din\'";
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblDescrizione.Appearance.Options.UseForeColor = true;
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Location = new System.Drawing.Point(56, 80);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(80, 20);
            this.lblDescrizione.TabIndex = 14;
            this.lblDescrizione.Text = "Descrizione";
            // 
            // txtCodice
            // 
            this.txtCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodice.Location = new System.Drawing.Point(144, 32);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Size = new System.Drawing.Size(184, 20);
            this.txtCodice.TabIndex = 11;
            this.txtCodice.ToolTip = "Codice/Utilizzare il carattere \'*\' per ricerche jolly";
            this.txtCodice.EditValueChanged += new System.EventHandler(this.txtCodice_EditValueChanged);
            // 
            // lblCodice
            // 
            this.lblCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblCodice.Appearance.Options.UseForeColor = true;
            this.lblCodice.Appearance.Options.UseTextOptions = true;
            this.lblCodice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodice.Location = new System.Drawing.Point(56, 32);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(80, 20);
            this.lblCodice.TabIndex = 10;
            this.lblCodice.Text = "Codice";
            // 
            // pnlMessaggioRicerca
            // 
            this.pnlMessaggioRicerca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlMessaggioRicerca.Controls.Add(this.lblMessaggioRicerca);
            this.pnlMessaggioRicerca.Location = new System.Drawing.Point(88, 74);
            this.pnlMessaggioRicerca.Name = "pnlMessaggioRicerca";
            this.pnlMessaggioRicerca.Size = new System.Drawing.Size(504, 108);
            this.pnlMessaggioRicerca.TabIndex = 11;
            // 
            // lblMessaggioRicerca
            // 
            this.lblMessaggioRicerca.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMessaggioRicerca.Appearance.Options.UseFont = true;
            this.lblMessaggioRicerca.Appearance.Options.UseTextOptions = true;
            this.lblMessaggioRicerca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessaggioRicerca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessaggioRicerca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessaggioRicerca.Location = new System.Drawing.Point(2, 2);
            this.lblMessaggioRicerca.Name = "lblMessaggioRicerca";
            this.lblMessaggioRicerca.Size = new System.Drawing.Size(500, 104);
            this.lblMessaggioRicerca.TabIndex = 0;
            this.lblMessaggioRicerca.Text = "Nessun dato disponibile";
            // 
            // pnlTitoloGriglia
            // 
            this.pnlTitoloGriglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTitoloGriglia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitoloGriglia.Location = new System.Drawing.Point(0, 144);
            this.pnlTitoloGriglia.Name = "pnlTitoloGriglia";
            this.pnlTitoloGriglia.PanelLineStyleController = null;
            this.pnlTitoloGriglia.Size = new System.Drawing.Size(712, 32);
            this.pnlTitoloGriglia.TabIndex = 33;
            this.pnlTitoloGriglia.Title = "Archivio materiali e componenti";
            this.pnlTitoloGriglia.TitleStyleController = null;
            this.pnlTitoloGriglia.UseDefaultStyle = true;
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.pnlTitoloGriglia);
            this.pnlContainer.Controls.Add(this.pnlParametriRicerca);
            this.pnlContainer.Location = new System.Drawing.Point(8, 8);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(712, 432);
            this.pnlContainer.TabIndex = 34;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnAvviaPriMus_DCF1);
            this.panelControl1.Controls.Add(this.pnlMessaggioRicerca);
            this.panelControl1.Controls.Add(this.gridCtrlMateriali);
            this.panelControl1.Controls.Add(this.btnSelezionaTutto);
            this.panelControl1.Controls.Add(this.btnDeselezionaTutto);
            this.panelControl1.Controls.Add(this.btnDuplica);
            this.panelControl1.Controls.Add(this.btnRimuovi);
            this.panelControl1.Controls.Add(this.btnDettagli);
            this.panelControl1.Controls.Add(this.btnAggiungi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 176);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(712, 256);
            this.panelControl1.TabIndex = 34;
            // 
            // btnAvviaPriMus_DCF1
            // 
            this.btnAvviaPriMus_DCF1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAvviaPriMus_DCF1.ImageOptions.Image = global::Praticus.Properties.Resources.PriMusDCF16;
            this.btnAvviaPriMus_DCF1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAvviaPriMus_DCF1.Location = new System.Drawing.Point(688, 128);
            this.btnAvviaPriMus_DCF1.Name = "btnAvviaPriMus_DCF1";
            this.btnAvviaPriMus_DCF1.Size = new System.Drawing.Size(24, 24);
            this.btnAvviaPriMus_DCF1.TabIndex = 33;
            this.btnAvviaPriMus_DCF1.ToolTip = "Avvia PriMus-DCF";
            this.btnAvviaPriMus_DCF1.Click += new System.EventHandler(this.btnAvviaPriMus_DCF1_Click);
            // 
            // CtrlArchivioMaterialiUtilizzati
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.Name = "CtrlArchivioMaterialiUtilizzati";
            this.Size = new System.Drawing.Size(730, 474);
            this.Titolo = "Archivio materiali e componenti";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMateriali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMateriali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.pnlParametriRicerca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMarchiatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessaggioRicerca)).EndInit();
            this.pnlMessaggioRicerca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitoloGriglia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridCtrlMateriali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMateriali;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcMarca;
        private DevExpress.XtraGrid.Columns.GridColumn gcMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn gcModello;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelezionato;
        private DevExpress.XtraEditors.SimpleButton btnAggiungi;
        private DevExpress.XtraEditors.SimpleButton btnRimuovi;
        private DevExpress.XtraEditors.SimpleButton btnDuplica;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraEditors.SimpleButton btnDeselezionaTutto;
        private DevExpress.XtraEditors.SimpleButton btnSelezionaTutto;
        private DevExpress.XtraEditors.LabelControl lblRisultatiRicerca;
        private App.Panels.TitledPanel pnlParametriRicerca;
        private DevExpress.XtraEditors.SimpleButton btnAzzeraParametri;
        private DevExpress.XtraEditors.SimpleButton btnCerca;
        private DevExpress.XtraEditors.TextEdit txtMarchiatura;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMarca;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.TextEdit txtCodice;
        private DevExpress.XtraEditors.LabelControl lblCodice;
        private DevExpress.XtraEditors.PanelControl pnlMessaggioRicerca;
        private DevExpress.XtraEditors.LabelControl lblMessaggioRicerca;
        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private App.Panels.TitledPanel pnlTitoloGriglia;
        private DevExpress.XtraEditors.SimpleButton btnAvviaPriMus_DCF1;
    }
}
