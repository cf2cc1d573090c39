namespace Praticus.UserControls
{
    partial class CtrlStampePerFascicolo
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController(), styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController(), styleControllerGrassetto = new DevExpress.XtraEditors.StyleController(), styleControllerMagenta = new DevExpress.XtraEditors.StyleController(), styleControllerTestoGrigio = new DevExpress.XtraEditors.StyleController();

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
            this.components = new System.ComponentModel.Container();
            this.gridCtrlDocumenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocumenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlContent = new App.Panels.TitledPanel(this.components);
            this.chkEsportaPdfA = new DevExpress.XtraEditors.CheckEdit();
            this.pnlContentBis = new App.Panels.TitledPanel(this.components);
            this.gridCtrlTavoleEQuadri = new DevExpress.XtraGrid.GridControl();
            this.gridViewTavoleEQuadri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoTavola = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnDeselezionaTuttiAllegatiGrafici = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelezionaTuttiAllegatiGrafici = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlEx1 = new App.Panels.TitledPanel(this.components);
            this.gridCtrlAllegati = new DevExpress.XtraGrid.GridControl();
            this.gridViewAllegati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnDeselezionaTuttiAllegati = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelezionaTuttiAllegati = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsportaPdfA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentBis)).BeginInit();
            this.pnlContentBis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTavoleEQuadri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTavoleEQuadri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoTavola)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAllegati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllegati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.panelControlEx1);
            this.pnlMain.Controls.Add(this.pnlContentBis);
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Size = new System.Drawing.Size(952, 550);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(952, 27);
            this.ctrlHeader1.Titolo = "Documenti per il fascicolo pdf";
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichetta.Appearance.Options.UseFont = true;
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGrassetto
            // 
            this.styleControllerGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEvidenziato
            // 
            this.styleControllerEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditor
            // 
            this.styleControllerEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerMagenta
            // 
            this.styleControllerMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerMagenta.Appearance.Options.UseFont = true;
            this.styleControllerMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaGrassetto
            // 
            this.styleControllerEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichettaGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            this.styleControllerEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTestoGrigio
            // 
            this.styleControllerTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // gridCtrlDocumenti
            // 
            this.gridCtrlDocumenti.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlDocumenti.MainView = this.gridViewDocumenti;
            this.gridCtrlDocumenti.Name = "gridCtrlDocumenti";
            this.gridCtrlDocumenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionato,
            this.repIsGenerata});
            this.gridCtrlDocumenti.Size = new System.Drawing.Size(448, 160);
            this.gridCtrlDocumenti.TabIndex = 0;
            this.gridCtrlDocumenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocumenti});
            // 
            // gridViewDocumenti
            // 
            this.gridViewDocumenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDocumenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDocumenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione});
            this.gridViewDocumenti.GridControl = this.gridCtrlDocumenti;
            this.gridViewDocumenti.Name = "gridViewDocumenti";
            this.gridViewDocumenti.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDocumenti.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewDocumenti.OptionsCustomization.AllowFilter = false;
            this.gridViewDocumenti.OptionsCustomization.AllowGroup = false;
            this.gridViewDocumenti.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDocumenti.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDocumenti.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDocumenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDocumenti.OptionsView.ShowGroupPanel = false;
            this.gridViewDocumenti.OptionsView.ShowIndicator = false;
            this.gridViewDocumenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            this.colDescrizione.Width = 458;
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionato.ImageOptions.ImageChecked = Praticus.Properties.Resources.Check;
            this.repSelezionato.ImageOptions.ImageUnchecked = Praticus.Properties.Resources.CheckOFF;
            this.repSelezionato.Name = "repSelezionato";
            this.repSelezionato.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // repIsGenerata
            // 
            this.repIsGenerata.AutoHeight = false;
            this.repIsGenerata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repIsGenerata.ImageOptions.ImageChecked = ResVarie.VerificaOK;
            this.repIsGenerata.ImageOptions.ImageUnchecked = ResToolbar.Stampe;
            this.repIsGenerata.Name = "repIsGenerata";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Title = "Esporta l'allegato";
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.gridCtrlDocumenti);
            this.pnlContent.Location = new System.Drawing.Point(226, 8);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(500, 196);
            this.pnlContent.TabIndex = 17;
            this.pnlContent.Title = "Elenco dei documenti disponibili";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // chkEsportaPdfA
            // 
            this.chkEsportaPdfA.Location = new System.Drawing.Point(8, 148);
            this.chkEsportaPdfA.Name = "chkEsportaPdfA";
            this.chkEsportaPdfA.Properties.Caption = "Esporta in formato PDF/A-1b (standard ISO archivistico)";
            this.chkEsportaPdfA.Size = new System.Drawing.Size(350, 20);
            this.styleControllerManager.SetStyleController(this.chkEsportaPdfA, null);
            this.chkEsportaPdfA.TabIndex = 20;
            this.chkEsportaPdfA.ToolTip = "Il formato PDF/A-1b è uno standard ISO per l'archiviazione a lungo termine dei documenti elettronici";
            // 
            // pnlContentBis
            // 
            this.pnlContentBis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContentBis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentBis.Controls.Add(this.gridCtrlTavoleEQuadri);
            this.pnlContentBis.Controls.Add(this.btnDeselezionaTuttiAllegatiGrafici);
            this.pnlContentBis.Controls.Add(this.btnSelezionaTuttiAllegatiGrafici);
            this.pnlContentBis.Location = new System.Drawing.Point(226, 212);
            this.pnlContentBis.Name = "pnlContentBis";
            this.pnlContentBis.PanelLineStyleController = null;
            this.pnlContentBis.Size = new System.Drawing.Size(500, 160);
            this.pnlContentBis.TabIndex = 18;
            this.pnlContentBis.Title = "Elenco degli allegati grafici";
            this.pnlContentBis.TitleStyleController = null;
            this.pnlContentBis.UseDefaultStyle = true;
            // 
            // gridCtrlTavoleEQuadri
            // 
            this.gridCtrlTavoleEQuadri.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlTavoleEQuadri.MainView = this.gridViewTavoleEQuadri;
            this.gridCtrlTavoleEQuadri.Name = "gridCtrlTavoleEQuadri";
            this.gridCtrlTavoleEQuadri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionatoTavola,
            this.repositoryItemCheckEdit2});
            this.gridCtrlTavoleEQuadri.Size = new System.Drawing.Size(448, 120);
            this.gridCtrlTavoleEQuadri.TabIndex = 0;
            this.gridCtrlTavoleEQuadri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTavoleEQuadri});
            // 
            // gridViewTavoleEQuadri
            // 
            this.gridViewTavoleEQuadri.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewTavoleEQuadri.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewTavoleEQuadri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewTavoleEQuadri.GridControl = this.gridCtrlTavoleEQuadri;
            this.gridViewTavoleEQuadri.Name = "gridViewTavoleEQuadri";
            this.gridViewTavoleEQuadri.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTavoleEQuadri.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewTavoleEQuadri.OptionsCustomization.AllowFilter = false;
            this.gridViewTavoleEQuadri.OptionsCustomization.AllowGroup = false;
            this.gridViewTavoleEQuadri.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTavoleEQuadri.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTavoleEQuadri.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTavoleEQuadri.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTavoleEQuadri.OptionsView.ShowGroupPanel = false;
            this.gridViewTavoleEQuadri.OptionsView.ShowIndicator = false;
            this.gridViewTavoleEQuadri.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repSelezionatoTavola;
            this.gridColumn1.FieldName = "Selezionato";
            this.gridColumn1.MinWidth = 24;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 24;
            // 
            // repSelezionatoTavola
            // 
            this.repSelezionatoTavola.AutoHeight = false;
            this.repSelezionatoTavola.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionatoTavola.ImageOptions.ImageChecked = Praticus.Properties.Resources.Check;
            this.repSelezionatoTavola.ImageOptions.ImageUnchecked = Praticus.Properties.Resources.CheckOFF;
            this.repSelezionatoTavola.Name = "repSelezionatoTavola";
            this.repSelezionatoTavola.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrizione";
            this.gridColumn2.FieldName = "Descrizione";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 458;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.ImageOptions.ImageChecked = ResVarie.VerificaOK;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // btnDeselezionaTuttiAllegatiGrafici
            // 
            this.btnDeselezionaTuttiAllegatiGrafici.ImageOptions.Image = Praticus.Properties.Resources.DeselezionaTutto;
            this.btnDeselezionaTuttiAllegatiGrafici.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeselezionaTuttiAllegatiGrafici.Location = new System.Drawing.Point(464, 64);
            this.btnDeselezionaTuttiAllegatiGrafici.Name = "btnDeselezionaTuttiAllegatiGrafici";
            this.btnDeselezionaTuttiAllegatiGrafici.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnDeselezionaTuttiAllegatiGrafici, null);
            this.btnDeselezionaTuttiAllegatiGrafici.TabIndex = 12;
            this.btnDeselezionaTuttiAllegatiGrafici.Text = "Deseleziona tutti";
            this.btnDeselezionaTuttiAllegatiGrafici.ToolTip = "Deseleziona tutti";
            this.btnDeselezionaTuttiAllegatiGrafici.Click += new System.EventHandler(this.btnDeselezionaTuttiAllegatiGrafici_Click);
            // 
            // btnSelezionaTuttiAllegatiGrafici
            // 
            this.btnSelezionaTuttiAllegatiGrafici.ImageOptions.Image = Praticus.Properties.Resources.SelezionaTutto;
            this.btnSelezionaTuttiAllegatiGrafici.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelezionaTuttiAllegatiGrafici.Location = new System.Drawing.Point(464, 32);
            this.btnSelezionaTuttiAllegatiGrafici.Name = "btnSelezionaTuttiAllegatiGrafici";
            this.btnSelezionaTuttiAllegatiGrafici.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnSelezionaTuttiAllegatiGrafici, null);
            this.btnSelezionaTuttiAllegatiGrafici.TabIndex = 11;
            this.btnSelezionaTuttiAllegatiGrafici.Text = "Seleziona tutti";
            this.btnSelezionaTuttiAllegatiGrafici.ToolTip = "Seleziona tutti";
            this.btnSelezionaTuttiAllegatiGrafici.Click += new System.EventHandler(this.btnSelezionaTuttiAllegatiGrafici_Click);
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.chkEsportaPdfA);
            this.panelControlEx1.Controls.Add(this.gridCtrlAllegati);
            this.panelControlEx1.Controls.Add(this.btnDeselezionaTuttiAllegati);
            this.panelControlEx1.Controls.Add(this.btnSelezionaTuttiAllegati);
            this.panelControlEx1.Location = new System.Drawing.Point(226, 372);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(500, 172);
            this.panelControlEx1.TabIndex = 19;
            this.panelControlEx1.Title = "Elenco degli allegati ";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // gridCtrlAllegati
            // 
            this.gridCtrlAllegati.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlAllegati.MainView = this.gridViewAllegati;
            this.gridCtrlAllegati.Name = "gridCtrlAllegati";
            this.gridCtrlAllegati.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit3});
            this.gridCtrlAllegati.Size = new System.Drawing.Size(448, 112);
            this.gridCtrlAllegati.TabIndex = 0;
            this.gridCtrlAllegati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAllegati});
            // 
            // gridViewAllegati
            // 
            this.gridViewAllegati.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAllegati.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAllegati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewAllegati.GridControl = this.gridCtrlAllegati;
            this.gridViewAllegati.Name = "gridViewAllegati";
            this.gridViewAllegati.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAllegati.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewAllegati.OptionsCustomization.AllowFilter = false;
            this.gridViewAllegati.OptionsCustomization.AllowGroup = false;
            this.gridViewAllegati.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAllegati.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAllegati.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAllegati.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAllegati.OptionsView.ShowGroupPanel = false;
            this.gridViewAllegati.OptionsView.ShowIndicator = false;
            this.gridViewAllegati.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn3.FieldName = "Selezionato";
            this.gridColumn3.MinWidth = 24;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ShowCaption = false;
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 24;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = Praticus.Properties.Resources.Check;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = Praticus.Properties.Resources.CheckOFF;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrizione";
            this.gridColumn4.FieldName = "Descrizione";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 458;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.ImageOptions.ImageChecked = ResVarie.VerificaOK;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // btnDeselezionaTuttiAllegati
            // 
            this.btnDeselezionaTuttiAllegati.ImageOptions.Image = Praticus.Properties.Resources.DeselezionaTutto;
            this.btnDeselezionaTuttiAllegati.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeselezionaTuttiAllegati.Location = new System.Drawing.Point(464, 64);
            this.btnDeselezionaTuttiAllegati.Name = "btnDeselezionaTuttiAllegati";
            this.btnDeselezionaTuttiAllegati.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnDeselezionaTuttiAllegati, null);
            this.btnDeselezionaTuttiAllegati.TabIndex = 12;
            this.btnDeselezionaTuttiAllegati.Text = "Deseleziona tutti";
            this.btnDeselezionaTuttiAllegati.ToolTip = "Deseleziona tutti";
            this.btnDeselezionaTuttiAllegati.Click += new System.EventHandler(this.btnDeselezionaTuttiAllegati_Click);
            // 
            // btnSelezionaTuttiAllegati
            // 
            this.btnSelezionaTuttiAllegati.ImageOptions.Image = Praticus.Properties.Resources.SelezionaTutto;
            this.btnSelezionaTuttiAllegati.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelezionaTuttiAllegati.Location = new System.Drawing.Point(464, 32);
            this.btnSelezionaTuttiAllegati.Name = "btnSelezionaTuttiAllegati";
            this.btnSelezionaTuttiAllegati.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnSelezionaTuttiAllegati, null);
            this.btnSelezionaTuttiAllegati.TabIndex = 11;
            this.btnSelezionaTuttiAllegati.Text = "Seleziona tutti";
            this.btnSelezionaTuttiAllegati.ToolTip = "Seleziona tutti";
            this.btnSelezionaTuttiAllegati.Click += new System.EventHandler(this.btnSelezionaTuttiAllegati_Click);
            // 
            // CtrlStampePerFascicolo
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(628, 322);
            this.Name = "CtrlStampePerFascicolo";
            this.Size = new System.Drawing.Size(952, 577);
            this.Titolo = "Documenti per il fascicolo pdf";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlStampePerFascicolo_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEsportaPdfA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentBis)).EndInit();
            this.pnlContentBis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTavoleEQuadri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTavoleEQuadri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoTavola)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAllegati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllegati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridCtrlDocumenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocumenti;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private App.Panels.TitledPanel pnlContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repIsGenerata;
        private App.Panels.TitledPanel pnlContentBis;
        private DevExpress.XtraGrid.GridControl gridCtrlTavoleEQuadri;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTavoleEQuadri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionatoTavola;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton btnDeselezionaTuttiAllegatiGrafici;
        private DevExpress.XtraEditors.SimpleButton btnSelezionaTuttiAllegatiGrafici;
        private App.Panels.TitledPanel panelControlEx1;
        private DevExpress.XtraGrid.GridControl gridCtrlAllegati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAllegati;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.SimpleButton btnDeselezionaTuttiAllegati;
        private DevExpress.XtraEditors.SimpleButton btnSelezionaTuttiAllegati;
        private DevExpress.XtraEditors.CheckEdit chkEsportaPdfA;
    }
}
