namespace Praticus.UserControls
{
    partial class CtrlRiferimentoMaterialeUtilizzato
    {
        private DevExpress.XtraEditors.StyleController styleControllerCollegamento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNota = new DevExpress.XtraEditors.StyleController();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSceltaMateriale = new App.Panels.TitledPanel(this.components);
            this.lblMaterialeScelto = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpMateriali = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpMaterialiView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlMaterialePraticaContainer = new System.Windows.Forms.Panel();
            this.ctrlRMDatiInstallazione = new CtrlRMDatiInstallazione();
            this.pnlSceltaMaterialeContainer = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDatiInstallazione = new DevExpress.XtraTab.XtraTabPage();
            this.tabDatiAllegatiCig = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlRMSezioniCIG = new CtrlRMSezioniCIG();
            this.tabDatiRelazioneTipologicaDescrittiva = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlDatiRelazioneTipologicaDescrittiva = new Praticus.UserControls.Materiali.CtrlDatiRelazioneTipologicaDescrittiva();
            this.tabManutenzione = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlLibrettoUMMateriale = new Praticus.UserControls.LibrettoUsoManutenzione.CtrlLibrettoUMMateriale();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSceltaMateriale)).BeginInit();
            this.pnlSceltaMateriale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMaterialiView)).BeginInit();
            this.pnlMaterialePraticaContainer.SuspendLayout();
            this.pnlSceltaMaterialeContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDatiInstallazione.SuspendLayout();
            this.tabDatiAllegatiCig.SuspendLayout();
            this.tabDatiRelazioneTipologicaDescrittiva.SuspendLayout();
            this.tabManutenzione.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.xtraTabControl1);
            this.pnlMain.Controls.Add(this.pnlSceltaMaterialeContainer);
            this.pnlMain.Size = new System.Drawing.Size(769, 375);
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerTitolo.Appearance.Options.UseBackColor = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTestoGrigio
            // 
            this.styleControllerTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNota
            // 
            this.styleControllerNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerNota.Appearance.Options.UseForeColor = true;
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
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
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
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCollegamento
            // 
            this.styleControllerCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerCollegamento.Appearance.Options.UseFont = true;
            this.styleControllerCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // pnlSceltaMateriale
            // 
            this.pnlSceltaMateriale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSceltaMateriale.Controls.Add(this.lblMaterialeScelto);
            this.pnlSceltaMateriale.Controls.Add(this.searchLookUpMateriali);
            this.pnlSceltaMateriale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSceltaMateriale.Location = new System.Drawing.Point(0, 0);
            this.pnlSceltaMateriale.Name = "pnlSceltaMateriale";
            this.pnlSceltaMateriale.PanelLineStyleController = null;
            this.pnlSceltaMateriale.Size = new System.Drawing.Size(769, 52);
            this.pnlSceltaMateriale.TabIndex = 26;
            this.pnlSceltaMateriale.Title = "Materiale";
            this.pnlSceltaMateriale.TitleStyleController = null;
            this.pnlSceltaMateriale.UseDefaultStyle = true;
            // 
            // lblMaterialeScelto
            // 
            this.lblMaterialeScelto.Appearance.Options.UseTextOptions = true;
            this.lblMaterialeScelto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaterialeScelto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaterialeScelto.Location = new System.Drawing.Point(48, 28);
            this.lblMaterialeScelto.Name = "lblMaterialeScelto";
            this.lblMaterialeScelto.Size = new System.Drawing.Size(112, 20);
            this.lblMaterialeScelto.StyleController = this.styleControllerEtichetta;
            this.lblMaterialeScelto.TabIndex = 16;
            this.lblMaterialeScelto.Text = "Materiale da installare";
            // 
            // searchLookUpMateriali
            // 
            this.searchLookUpMateriali.EditValue = "...da selezionare";
            this.searchLookUpMateriali.Location = new System.Drawing.Point(168, 28);
            this.searchLookUpMateriali.Name = "searchLookUpMateriali";
            this.searchLookUpMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpMateriali.Properties.DisplayMember = "Codice";
            this.searchLookUpMateriali.Properties.NullText = "...da selezionare";
            this.searchLookUpMateriali.Properties.PopupView = this.searchLookUpMaterialiView;
            this.searchLookUpMateriali.Properties.ShowFooter = false;
            this.searchLookUpMateriali.Size = new System.Drawing.Size(544, 20);
            this.searchLookUpMateriali.TabIndex = 0;
            this.searchLookUpMateriali.EditValueChanged += new System.EventHandler(this.SearchLookUpMateriali_EditValueChanged);
            // 
            // searchLookUpMaterialiView
            // 
            this.searchLookUpMaterialiView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodice,
            this.colMarca,
            this.colModello,
            this.colMarchiatura,
            this.colDescrizione});
            this.searchLookUpMaterialiView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpMaterialiView.Name = "searchLookUpMaterialiView";
            this.searchLookUpMaterialiView.OptionsBehavior.Editable = false;
            this.searchLookUpMaterialiView.OptionsCustomization.AllowColumnMoving = false;
            this.searchLookUpMaterialiView.OptionsDetail.EnableMasterViewMode = false;
            this.searchLookUpMaterialiView.OptionsFind.ShowClearButton = false;
            this.searchLookUpMaterialiView.OptionsFind.ShowCloseButton = false;
            this.searchLookUpMaterialiView.OptionsMenu.EnableFooterMenu = false;
            this.searchLookUpMaterialiView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpMaterialiView.OptionsView.ShowGroupPanel = false;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 80;
            this.colCodice.Name = "colCodice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 0;
            this.colCodice.Width = 80;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MaxWidth = 80;
            this.colMarca.MinWidth = 80;
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            this.colMarca.Width = 80;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.MaxWidth = 80;
            this.colModello.MinWidth = 80;
            this.colModello.Name = "colModello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 2;
            this.colModello.Width = 80;
            // 
            // colMarchiatura
            // 
            this.colMarchiatura.Caption = "March.";
            this.colMarchiatura.FieldName = "Marchiatura";
            this.colMarchiatura.MaxWidth = 80;
            this.colMarchiatura.MinWidth = 80;
            this.colMarchiatura.Name = "colMarchiatura";
            this.colMarchiatura.Visible = true;
            this.colMarchiatura.VisibleIndex = 3;
            this.colMarchiatura.Width = 80;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 4;
            this.colDescrizione.Width = 100;
            // 
            // pnlMaterialePraticaContainer
            // 
            this.pnlMaterialePraticaContainer.Controls.Add(this.ctrlRMDatiInstallazione);
            this.pnlMaterialePraticaContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaterialePraticaContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlMaterialePraticaContainer.Name = "pnlMaterialePraticaContainer";
            this.pnlMaterialePraticaContainer.Size = new System.Drawing.Size(763, 287);
            this.pnlMaterialePraticaContainer.TabIndex = 18;
            // 
            // ctrlRMDatiInstallazione
            // 
            this.ctrlRMDatiInstallazione.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlRMDatiInstallazione.Appearance.Options.UseFont = true;
            this.ctrlRMDatiInstallazione.AutoScroll = true;
            this.ctrlRMDatiInstallazione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlRMDatiInstallazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlRMDatiInstallazione.HeaderVisible = false;
            this.ctrlRMDatiInstallazione.Location = new System.Drawing.Point(0, 0);
            this.ctrlRMDatiInstallazione.Name = "ctrlRMDatiInstallazione";
            this.ctrlRMDatiInstallazione.ReadOnly = false;
            this.ctrlRMDatiInstallazione.Size = new System.Drawing.Size(763, 287);
            this.ctrlRMDatiInstallazione.TabIndex = 0;
            this.ctrlRMDatiInstallazione.Titolo = "Installazione di materiale/componente";
            // 
            // pnlSceltaMaterialeContainer
            // 
            this.pnlSceltaMaterialeContainer.Controls.Add(this.pnlSceltaMateriale);
            this.pnlSceltaMaterialeContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSceltaMaterialeContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlSceltaMaterialeContainer.Name = "pnlSceltaMaterialeContainer";
            this.pnlSceltaMaterialeContainer.Size = new System.Drawing.Size(769, 60);
            this.pnlSceltaMaterialeContainer.TabIndex = 17;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDatiInstallazione;
            this.xtraTabControl1.Size = new System.Drawing.Size(769, 315);
            this.xtraTabControl1.TabIndex = 19;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDatiInstallazione,
            this.tabDatiAllegatiCig,
            this.tabDatiRelazioneTipologicaDescrittiva,
            this.tabManutenzione});
            // 
            // tabDatiInstallazione
            // 
            this.tabDatiInstallazione.Controls.Add(this.pnlMaterialePraticaContainer);
            this.tabDatiInstallazione.Name = "tabDatiInstallazione";
            this.tabDatiInstallazione.Size = new System.Drawing.Size(763, 287);
            this.tabDatiInstallazione.Text = "Dati dell'installazione";
            // 
            // tabDatiAllegatiCig
            // 
            this.tabDatiAllegatiCig.Controls.Add(this.ctrlRMSezioniCIG);
            this.tabDatiAllegatiCig.Name = "tabDatiAllegatiCig";
            this.tabDatiAllegatiCig.Size = new System.Drawing.Size(763, 287);
            this.tabDatiAllegatiCig.Text = "Dati allegati CIG";
            // 
            // ctrlRMSezioniCIG
            // 
            this.ctrlRMSezioniCIG.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlRMSezioniCIG.Appearance.Options.UseFont = true;
            this.ctrlRMSezioniCIG.AutoScroll = true;
            this.ctrlRMSezioniCIG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlRMSezioniCIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlRMSezioniCIG.HeaderVisible = false;
            this.ctrlRMSezioniCIG.Location = new System.Drawing.Point(0, 0);
            this.ctrlRMSezioniCIG.Name = "ctrlRMSezioniCIG";
            this.ctrlRMSezioniCIG.ReadOnly = false;
            this.ctrlRMSezioniCIG.Size = new System.Drawing.Size(763, 287);
            this.ctrlRMSezioniCIG.TabIndex = 0;
            this.ctrlRMSezioniCIG.Titolo = "Installazione di materiale/componente";
            // 
            // tabDatiRelazioneTipologicaDescrittiva
            // 
            this.tabDatiRelazioneTipologicaDescrittiva.Controls.Add(this.ctrlDatiRelazioneTipologicaDescrittiva);
            this.tabDatiRelazioneTipologicaDescrittiva.Name = "tabDatiRelazioneTipologicaDescrittiva";
            this.tabDatiRelazioneTipologicaDescrittiva.Size = new System.Drawing.Size(763, 287);
            this.tabDatiRelazioneTipologicaDescrittiva.Text = "Dati per relazione tipologica descrittiva";
            // 
            // ctrlDatiRelazioneTipologicaDescrittiva
            // 
            this.ctrlDatiRelazioneTipologicaDescrittiva.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlDatiRelazioneTipologicaDescrittiva.Appearance.Options.UseFont = true;
            this.ctrlDatiRelazioneTipologicaDescrittiva.AutoScroll = true;
            this.ctrlDatiRelazioneTipologicaDescrittiva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiRelazioneTipologicaDescrittiva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDatiRelazioneTipologicaDescrittiva.HeaderVisible = false;
            this.ctrlDatiRelazioneTipologicaDescrittiva.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiRelazioneTipologicaDescrittiva.Name = "ctrlDatiRelazioneTipologicaDescrittiva";
            this.ctrlDatiRelazioneTipologicaDescrittiva.ReadOnly = false;
            this.ctrlDatiRelazioneTipologicaDescrittiva.Size = new System.Drawing.Size(763, 287);
            this.ctrlDatiRelazioneTipologicaDescrittiva.TabIndex = 0;
            this.ctrlDatiRelazioneTipologicaDescrittiva.Titolo = "Empty";
            // 
            // tabManutenzione
            // 
            this.tabManutenzione.Controls.Add(this.ctrlLibrettoUMMateriale);
            this.tabManutenzione.Name = "tabManutenzione";
            this.tabManutenzione.Size = new System.Drawing.Size(763, 287);
            this.tabManutenzione.Text = "Manutenzione";
            // 
            // ctrlLibrettoUMMateriale
            // 
            this.ctrlLibrettoUMMateriale.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlLibrettoUMMateriale.Appearance.Options.UseFont = true;
            this.ctrlLibrettoUMMateriale.AutoScroll = true;
            this.ctrlLibrettoUMMateriale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlLibrettoUMMateriale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLibrettoUMMateriale.HeaderVisible = false;
            this.ctrlLibrettoUMMateriale.Location = new System.Drawing.Point(0, 0);
            this.ctrlLibrettoUMMateriale.Name = "ctrlLibrettoUMMateriale";
            this.ctrlLibrettoUMMateriale.ReadOnly = false;
            this.ctrlLibrettoUMMateriale.Size = new System.Drawing.Size(763, 287);
            this.ctrlLibrettoUMMateriale.TabIndex = 0;
            this.ctrlLibrettoUMMateriale.Titolo = "Dati per il libretto di Uso e Manutenzione";
            // 
            // CtrlRiferimentoMaterialeUtilizzato
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlRiferimentoMaterialeUtilizzato";
            this.Size = new System.Drawing.Size(769, 402);
            this.Titolo = "Installazione di materiale/componente";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSceltaMateriale)).EndInit();
            this.pnlSceltaMateriale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMaterialiView)).EndInit();
            this.pnlMaterialePraticaContainer.ResumeLayout(false);
            this.pnlSceltaMaterialeContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDatiInstallazione.ResumeLayout(false);
            this.tabDatiAllegatiCig.ResumeLayout(false);
            this.tabDatiRelazioneTipologicaDescrittiva.ResumeLayout(false);
            this.tabManutenzione.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private App.Panels.TitledPanel pnlSceltaMateriale;
        private DevExpress.XtraEditors.LabelControl lblMaterialeScelto;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpMateriali;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpMaterialiView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private System.Windows.Forms.Panel pnlMaterialePraticaContainer;
        private System.Windows.Forms.Panel pnlSceltaMaterialeContainer;
        private CtrlRMDatiInstallazione ctrlRMDatiInstallazione;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDatiInstallazione;
        private DevExpress.XtraTab.XtraTabPage tabDatiAllegatiCig;
        private CtrlRMSezioniCIG ctrlRMSezioniCIG;
        private DevExpress.XtraTab.XtraTabPage tabManutenzione;
        private Praticus.UserControls.LibrettoUsoManutenzione.CtrlLibrettoUMMateriale ctrlLibrettoUMMateriale;
        private DevExpress.XtraTab.XtraTabPage tabDatiRelazioneTipologicaDescrittiva;
        private Praticus.UserControls.Materiali.CtrlDatiRelazioneTipologicaDescrittiva ctrlDatiRelazioneTipologicaDescrittiva;
    }
}
