using TitledPanel = App.Panels.TitledPanel;
#pragma warning disable IDE0044 // Add readonly modifier
#pragma warning restore IDE0044 // Add readonly modifier
namespace Praticus.UserControls.Elettrico
{
    partial class CtrlCaratteristicheTecnicheImpiantoAntenneTV
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non
        /// modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            pnlImpiantoTv = new TitledPanel(components);
            gridCtrlPosaCondutture = new DevExpress.XtraGrid.GridControl();
            gridViewPosaConduttureDorsali = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPosaConduttureDorsali = new DevExpress.XtraGrid.Columns.GridColumn();
            repComboTipiPosa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            btnRemPosa = new DevExpress.XtraEditors.SimpleButton();
            btnAddPosa = new DevExpress.XtraEditors.SimpleButton();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            seTipoSegnaleTelevisivo = new DevExpress.XtraEditors.ComboBoxEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            tbFlessibilita = new DevExpress.XtraBars.BarButtonItem();
            tbSicurezzaAmbientale = new DevExpress.XtraBars.BarButtonItem();
            tbAltro = new DevExpress.XtraBars.BarButtonItem();
            btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabImpiantoTv = new DevExpress.XtraTab.XtraTabPage();
            tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx5 = new TitledPanel(components);
            lblHelp = new ActionLabel();
            btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerPraticusLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelLineStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerFocusedLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerDisabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMandatory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerIndirizzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerRegioneTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerVetro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMainTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlImpiantoTv).BeginInit();
            pnlImpiantoTv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtrlPosaCondutture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPosaConduttureDorsali).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repComboTipiPosa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seTipoSegnaleTelevisivo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabImpiantoTv.SuspendLayout();
            tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).BeginInit();
            panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(tabControl);
            pnlMain.Size = new System.Drawing.Size(812, 581);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleController1
            // 
            styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleController1.Appearance.Options.UseBackColor = true;
            styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerPraticusLabel
            // 
            styleControllerPraticusLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerPraticusLabel.Appearance.Options.UseFont = true;
            styleControllerPraticusLabel.Appearance.Options.UseForeColor = true;
            // 
            // panelLineStyleController
            // 
            panelLineStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            panelLineStyleController.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerFocusedLabel
            // 
            styleControllerFocusedLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerFocusedLabel.Appearance.Options.UseFont = true;
            styleControllerFocusedLabel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerFocusedLabel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerFocusedLabel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerFocusedLabel.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerFocusedLabel.AppearanceDisabled.Options.UseFont = true;
            styleControllerFocusedLabel.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerFocusedLabel.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerFocusedLabel.AppearanceDropDown.Options.UseFont = true;
            styleControllerFocusedLabel.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerFocusedLabel.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerFocusedLabel.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerFocusedLabel.AppearanceFocused.Options.UseFont = true;
            styleControllerFocusedLabel.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerFocusedLabel.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerFocusedLabel.AppearanceReadOnly.Options.UseBackColor = true;
            styleControllerFocusedLabel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerDisabled
            // 
            styleControllerDisabled.Appearance.BackColor = System.Drawing.Color.White;
            styleControllerDisabled.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerDisabled.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleControllerDisabled.Appearance.Options.UseBackColor = true;
            styleControllerDisabled.Appearance.Options.UseFont = true;
            styleControllerDisabled.Appearance.Options.UseForeColor = true;
            styleControllerDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerDisabled.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerDisabled.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerDisabled.AppearanceDisabled.Options.UseFont = true;
            styleControllerDisabled.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerDisabled.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerDisabled.AppearanceDropDown.Options.UseFont = true;
            styleControllerDisabled.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerDisabled.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerDisabled.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerDisabled.AppearanceFocused.Options.UseFont = true;
            styleControllerDisabled.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerDisabled.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerMandatory
            // 
            styleControllerMandatory.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerMandatory.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerMandatory.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerMandatory.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerMandatory.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerMandatory.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerIndirizzi
            // 
            styleControllerIndirizzi.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleControllerIndirizzi.Appearance.Options.UseFont = true;
            styleControllerIndirizzi.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerRegioneTitle
            // 
            styleControllerRegioneTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerRegioneTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerRegioneTitle.Appearance.Options.UseFont = true;
            styleControllerRegioneTitle.Appearance.Options.UseForeColor = true;
            styleControllerRegioneTitle.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerRegioneTitle.AppearanceDisabled.Options.UseFont = true;
            styleControllerRegioneTitle.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerRegioneTitle.AppearanceDropDown.Options.UseFont = true;
            styleControllerRegioneTitle.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerRegioneTitle.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerRegioneTitle.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerRegioneTitle.AppearanceFocused.Options.UseFont = true;
            styleControllerRegioneTitle.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerRegioneTitle.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerVetro
            // 
            styleControllerVetro.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerVetro.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerMainTitle
            // 
            styleControllerMainTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleControllerMainTitle.Appearance.Options.UseFont = true;
            styleControllerMainTitle.Appearance.Options.UseForeColor = true;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit1.Mask.EditMask = "N2";
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 15000, 0, 0, 0 });
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // pnlImpiantoTv
            // 
            pnlImpiantoTv.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnlImpiantoTv.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlImpiantoTv.Controls.Add(gridCtrlPosaCondutture);
            pnlImpiantoTv.Controls.Add(btnRemPosa);
            pnlImpiantoTv.Controls.Add(btnAddPosa);
            pnlImpiantoTv.Controls.Add(labelControl6);
            pnlImpiantoTv.Controls.Add(labelControl17);
            pnlImpiantoTv.Controls.Add(seTipoSegnaleTelevisivo);
            pnlImpiantoTv.Location = new System.Drawing.Point(16, 108);
            pnlImpiantoTv.Name = "pnlImpiantoTv";
            pnlImpiantoTv.PanelLineStyleController = null;
            pnlImpiantoTv.Size = new System.Drawing.Size(778, 212);
            pnlImpiantoTv.TabIndex = 2;
            pnlImpiantoTv.Title = "Impianto TV";
            pnlImpiantoTv.TitleStyleController = null;
            pnlImpiantoTv.UseDefaultStyle = true;
            // 
            // gridCtrlPosaCondutture
            // 
            gridCtrlPosaCondutture.Location = new System.Drawing.Point(216, 56);
            gridCtrlPosaCondutture.MainView = gridViewPosaConduttureDorsali;
            gridCtrlPosaCondutture.Name = "gridCtrlPosaCondutture";
            gridCtrlPosaCondutture.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repComboTipiPosa });
            gridCtrlPosaCondutture.Size = new System.Drawing.Size(376, 152);
            gridCtrlPosaCondutture.TabIndex = 99;
            gridCtrlPosaCondutture.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPosaConduttureDorsali });
            // 
            // gridViewPosaConduttureDorsali
            // 
            gridViewPosaConduttureDorsali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPosaConduttureDorsali });
            gridViewPosaConduttureDorsali.GridControl = gridCtrlPosaCondutture;
            gridViewPosaConduttureDorsali.Name = "gridViewPosaConduttureDorsali";
            gridViewPosaConduttureDorsali.OptionsView.ShowGroupPanel = false;
            gridViewPosaConduttureDorsali.OptionsView.ShowIndicator = false;
            // 
            // colPosaConduttureDorsali
            // 
            colPosaConduttureDorsali.AppearanceHeader.Options.UseTextOptions = true;
            colPosaConduttureDorsali.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPosaConduttureDorsali.Caption = "Descrizione";
            colPosaConduttureDorsali.ColumnEdit = repComboTipiPosa;
            colPosaConduttureDorsali.FieldName = "Descrizione";
            colPosaConduttureDorsali.Name = "colPosaConduttureDorsali";
            colPosaConduttureDorsali.Visible = true;
            colPosaConduttureDorsali.VisibleIndex = 0;
            // 
            // repComboTipiPosa
            // 
            repComboTipiPosa.AutoHeight = false;
            repComboTipiPosa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repComboTipiPosa.Items.AddRange(new object[] { "tubazione protettiva rigida", "tubazione protettiva corrugata flessibile", "tubazione zincata per esterni", "canaline", "passarelle", "tubazione interrata", "tubazione sotto intonaco", "a vista in cavi multipolari" });
            repComboTipiPosa.Name = "repComboTipiPosa";
            // 
            // btnRemPosa
            // 
            btnRemPosa.ImageOptions.Image = Properties.Resources.meno;
            btnRemPosa.Location = new System.Drawing.Point(600, 88);
            btnRemPosa.Name = "btnRemPosa";
            btnRemPosa.Size = new System.Drawing.Size(24, 24);
            btnRemPosa.TabIndex = 97;
            btnRemPosa.Text = "Rimuovi";
            btnRemPosa.ToolTip = "Rimuovi posa";
            btnRemPosa.Click += btnRemPosa_Click;
            // 
            // btnAddPosa
            // 
            btnAddPosa.ImageOptions.Image = Properties.Resources.piu;
            btnAddPosa.Location = new System.Drawing.Point(600, 56);
            btnAddPosa.Name = "btnAddPosa";
            btnAddPosa.Size = new System.Drawing.Size(24, 24);
            btnAddPosa.TabIndex = 96;
            btnAddPosa.Text = "Aggiungi";
            btnAddPosa.ToolTip = "Aggiungi posa";
            btnAddPosa.Click += BtnAddPosa_Click;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(32, 56);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(176, 20);
            labelControl6.StyleController = styleControllerVetro;
            labelControl6.TabIndex = 98;
            labelControl6.Text = "Posa delle condutture";
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Location = new System.Drawing.Point(40, 32);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(168, 20);
            labelControl17.StyleController = styleControllerVetro;
            labelControl17.TabIndex = 75;
            labelControl17.Text = "Tipo di segnale televisivo";
            labelControl17.ToolTip = "Tipo di segnale televisivo";
            // 
            // seTipoSegnaleTelevisivo
            // 
            seTipoSegnaleTelevisivo.Location = new System.Drawing.Point(216, 32);
            seTipoSegnaleTelevisivo.Name = "seTipoSegnaleTelevisivo";
            seTipoSegnaleTelevisivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seTipoSegnaleTelevisivo.Properties.Items.AddRange(new object[] { "TV terrestre (digitale/analogico)", "Sat", "TV terrestre + Sat", "Fibra ottica" });
            seTipoSegnaleTelevisivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            seTipoSegnaleTelevisivo.Size = new System.Drawing.Size(200, 20);
            seTipoSegnaleTelevisivo.TabIndex = 0;
            seTipoSegnaleTelevisivo.SelectedIndexChanged += SeTipoSegnaleTelevisivo_SelectedIndexChanged;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { tbFlessibilita, tbSicurezzaAmbientale, tbAltro });
            barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(812, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // tbFlessibilita
            // 
            tbFlessibilita.Caption = "Flessibilità nel tempo";
            tbFlessibilita.Id = 0;
            tbFlessibilita.Name = "tbFlessibilita";
            tbFlessibilita.Tag = 0;
            // 
            // tbSicurezzaAmbientale
            // 
            tbSicurezzaAmbientale.Caption = "Sicurezza ambientale";
            tbSicurezzaAmbientale.Id = 1;
            tbSicurezzaAmbientale.Name = "tbSicurezzaAmbientale";
            tbSicurezzaAmbientale.Tag = 1;
            // 
            // tbAltro
            // 
            tbAltro.Caption = "Altro";
            tbAltro.Id = 2;
            tbAltro.Name = "tbAltro";
            tbAltro.Tag = 10000;
            // 
            // btnIndicazioniCompilazione
            // 
            btnIndicazioniCompilazione.AllowFocus = false;
            btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 248, 230);
            btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            btnIndicazioniCompilazione.ImageOptions.Image = Properties.Resources.GuidaCompilazione;
            btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            btnIndicazioniCompilazione.TabIndex = 12;
            btnIndicazioniCompilazione.TabStop = false;
            btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            btnIndicazioniCompilazione.Click += BtnIndicazioniCompilazione_Click;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(tbFlessibilita), new DevExpress.XtraBars.LinkPersistInfo(tbSicurezzaAmbientale), new DevExpress.XtraBars.LinkPersistInfo(tbAltro) });
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            // 
            // tabControl
            // 
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabImpiantoTv;
            tabControl.Size = new System.Drawing.Size(812, 581);
            tabControl.TabIndex = 12;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabImpiantoTv, tabRiepologoComponentiEMateriali });
            // 
            // tabImpiantoTv
            // 
            tabImpiantoTv.Controls.Add(pnlImpiantoTv);
            tabImpiantoTv.Name = "tabImpiantoTv";
            tabImpiantoTv.Size = new System.Drawing.Size(806, 553);
            tabImpiantoTv.Text = "Impianto TV";
            // 
            // tabRiepologoComponentiEMateriali
            // 
            tabRiepologoComponentiEMateriali.Controls.Add(panelControlEx5);
            tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 553);
            tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx5.Controls.Add(lblHelp);
            panelControlEx5.Controls.Add(btnDettagli);
            panelControlEx5.Controls.Add(gridCtrlMaterialiEComponenti);
            panelControlEx5.Location = new System.Drawing.Point(16, 42);
            panelControlEx5.Name = "panelControlEx5";
            panelControlEx5.PanelLineStyleController = null;
            panelControlEx5.Size = new System.Drawing.Size(776, 469);
            panelControlEx5.TabIndex = 5;
            panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            panelControlEx5.TitleStyleController = null;
            panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHelp.Appearance.FontSizeDelta = 2;
            lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
            lblHelp.Appearance.Options.UseFont = true;
            lblHelp.Appearance.Options.UseForeColor = true;
            lblHelp.Appearance.Options.UseTextOptions = true;
            lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblHelp.GruppoAssociato = null;
            lblHelp.InputAssociato = null;
            lblHelp.Location = new System.Drawing.Point(748, 32);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new System.Drawing.Size(20, 20);
            lblHelp.TabIndex = 24;
            lblHelp.Text = "[?]";
            lblHelp.ToolTip = "Consulta l'help...";
            lblHelp.Click += BtnHelpTipoImpiantoGas_Click;
            // 
            // btnDettagli
            // 
            btnDettagli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDettagli.ImageOptions.Image = Properties.Resources.SalvaXls;
            btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnDettagli.Location = new System.Drawing.Point(746, 56);
            btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            btnDettagli.Name = "btnDettagli";
            btnDettagli.Size = new System.Drawing.Size(24, 24);
            btnDettagli.TabIndex = 21;
            btnDettagli.Click += BtnExportXLS_Click;
            // 
            // gridCtrlMaterialiEComponenti
            // 
            gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(8, 32);
            gridCtrlMaterialiEComponenti.MainView = gridViewMaterialiEComponenti;
            gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox3 });
            gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(735, 428);
            gridCtrlMaterialiEComponenti.TabIndex = 2;
            gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMaterialiEComponenti });
            // 
            // gridViewMaterialiEComponenti
            // 
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRiferimento, gcUbicazione, colDescrizione, colMarca, colModello, colPosa, colMarchiatura, colQuantita });
            gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewMaterialiEComponenti.GridControl = gridCtrlMaterialiEComponenti;
            gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
            gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
            gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
            gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
            gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
            gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
            gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
            // 
            // colRiferimento
            // 
            colRiferimento.Caption = "Riferimento";
            colRiferimento.FieldName = "Riferimento";
            colRiferimento.Name = "colRiferimento";
            colRiferimento.ToolTip = "Riferimento";
            colRiferimento.Visible = true;
            colRiferimento.VisibleIndex = 0;
            colRiferimento.Width = 68;
            // 
            // gcUbicazione
            // 
            gcUbicazione.Caption = "Ubicazione";
            gcUbicazione.FieldName = "Ubicazione";
            gcUbicazione.Name = "gcUbicazione";
            gcUbicazione.Visible = true;
            gcUbicazione.VisibleIndex = 1;
            gcUbicazione.Width = 73;
            // 
            // colDescrizione
            // 
            colDescrizione.Caption = "Descrizione";
            colDescrizione.FieldName = "Descrizione";
            colDescrizione.Name = "colDescrizione";
            colDescrizione.ToolTip = "Descrizione";
            colDescrizione.Visible = true;
            colDescrizione.VisibleIndex = 2;
            colDescrizione.Width = 113;
            // 
            // colMarca
            // 
            colMarca.Caption = "Marca";
            colMarca.FieldName = "Marca";
            colMarca.Name = "colMarca";
            colMarca.ToolTip = "Marca";
            colMarca.Visible = true;
            colMarca.VisibleIndex = 3;
            colMarca.Width = 58;
            // 
            // colModello
            // 
            colModello.Caption = "Modello";
            colModello.FieldName = "Modello";
            colModello.Name = "colModello";
            colModello.ToolTip = "Modello";
            colModello.Visible = true;
            colModello.VisibleIndex = 4;
            colModello.Width = 60;
            // 
            // colPosa
            // 
            colPosa.Caption = "Posa";
            colPosa.FieldName = "TipoPosa";
            colPosa.Name = "colPosa";
            colPosa.ToolTip = "Posa";
            colPosa.Visible = true;
            colPosa.VisibleIndex = 5;
            colPosa.Width = 84;
            // 
            // colMarchiatura
            // 
            colMarchiatura.Caption = "Marchiatura";
            colMarchiatura.FieldName = "Marchiatura";
            colMarchiatura.Name = "colMarchiatura";
            colMarchiatura.ToolTip = "Marchiatura";
            colMarchiatura.Visible = true;
            colMarchiatura.VisibleIndex = 6;
            colMarchiatura.Width = 110;
            // 
            // colQuantita
            // 
            colQuantita.AppearanceCell.Options.UseTextOptions = true;
            colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colQuantita.Caption = "Q.tà";
            colQuantita.FieldName = "QuantitaUMTxt";
            colQuantita.Name = "colQuantita";
            colQuantita.ToolTip = "Quantità";
            colQuantita.Visible = true;
            colQuantita.VisibleIndex = 7;
            colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            repositoryItemImageComboBox3.AutoHeight = false;
            repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1) });
            repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // CtrlCaratteristicheTecnicheImpiantoAntenneTV
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScrollMinSize = new System.Drawing.Size(800, 520);
            Controls.Add(btnIndicazioniCompilazione);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CtrlCaratteristicheTecnicheImpiantoAntenneTV";
            Size = new System.Drawing.Size(812, 608);
            Titolo = "Relazione tecnico - descrittiva";
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(ctrlHeader1, 0);
            Controls.SetChildIndex(btnIndicazioniCompilazione, 0);
            Controls.SetChildIndex(pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)styleController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerPraticusLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelLineStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerFocusedLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerDisabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMandatory).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerIndirizzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerRegioneTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerVetro).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMainTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlImpiantoTv).EndInit();
            pnlImpiantoTv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtrlPosaCondutture).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPosaConduttureDorsali).EndInit();
            ((System.ComponentModel.ISupportInitialize)repComboTipiPosa).EndInit();
            ((System.ComponentModel.ISupportInitialize)seTipoSegnaleTelevisivo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabImpiantoTv.ResumeLayout(false);
            tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).EndInit();
            panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private TitledPanel pnlImpiantoTv;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbFlessibilita;
        private DevExpress.XtraBars.BarButtonItem tbSicurezzaAmbientale;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraEditors.ComboBoxEdit seTipoSegnaleTelevisivo;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabImpiantoTv;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private ActionLabel lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.GridControl gridCtrlPosaCondutture;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosaConduttureDorsali;
        private DevExpress.XtraGrid.Columns.GridColumn colPosaConduttureDorsali;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repComboTipiPosa;
        private DevExpress.XtraEditors.SimpleButton btnRemPosa;
        private DevExpress.XtraEditors.SimpleButton btnAddPosa;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        #endregion
    }
}
