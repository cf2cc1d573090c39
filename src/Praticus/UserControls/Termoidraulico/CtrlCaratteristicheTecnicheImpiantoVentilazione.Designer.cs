namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlCaratteristicheTecnicheImpiantoVentilazione
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabAerazioneVentilazione = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx2 = new App.Panels.TitledPanel(components);
            pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
            rtbDescrizioneAerazioneVentilazione = new DevExpress.XtraRichEdit.RichEditControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnRadiatoriAlluminio = new DevExpress.XtraBars.BarButtonItem();
            tbTermoconvettori = new DevExpress.XtraBars.BarButtonItem();
            tbPompaCalore = new DevExpress.XtraBars.BarButtonItem();
            tbRadiatoriInGhisa = new DevExpress.XtraBars.BarButtonItem();
            tbAltro = new DevExpress.XtraBars.BarButtonItem();
            btnDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            styleLabelStandard1 = new A.StandardLabelStyleController();
            tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx5 = new App.Panels.TitledPanel(components);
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
            colSezione = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleStandard1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardBlack).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleDisableBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardAllineatoAMaioscoloBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardAllignedToMendatory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleMendatory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleReadOnlyStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleAlert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabAerazioneVentilazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx2).BeginInit();
            panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlDescrizioneAerazioneVentilazione).BeginInit();
            pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard1).BeginInit();
            tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).BeginInit();
            panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(tabControl);
            pnlMain.Size = new System.Drawing.Size(812, 497);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleStandard1
            // 
            styleStandard1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleStandard1.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleStandard1.Appearance.Options.UseBackColor = true;
            styleStandard1.Appearance.Options.UseForeColor = true;
            // 
            // styleReadOnlyStandard
            // 
            styleReadOnlyStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleReadOnlyStandard.Appearance.Options.UseFont = true;
            styleReadOnlyStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleAlert
            // 
            styleAlert.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleAlert.Appearance.Options.UseForeColor = true;
            // 
            // styleStandardBold
            // 
            styleStandardBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardBold.Appearance.Options.UseFont = true;
            styleStandardBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleStandardBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleStandardBold.AppearanceDisabled.Options.UseBackColor = true;
            styleStandardBold.AppearanceDisabled.Options.UseFont = true;
            styleStandardBold.AppearanceDisabled.Options.UseForeColor = true;
            styleStandardBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardBold.AppearanceDropDown.Options.UseFont = true;
            styleStandardBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleStandardBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardBold.AppearanceFocused.Options.UseFont = true;
            styleStandardBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleStandardBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardBold.AppearanceReadOnly.Options.UseBackColor = true;
            styleStandardBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleDisableBold
            // 
            styleDisableBold.Appearance.BackColor = System.Drawing.Color.White;
            styleDisableBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDisableBold.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleDisableBold.Appearance.Options.UseBackColor = true;
            styleDisableBold.Appearance.Options.UseFont = true;
            styleDisableBold.Appearance.Options.UseForeColor = true;
            styleDisableBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleDisableBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDisableBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleDisableBold.AppearanceDisabled.Options.UseBackColor = true;
            styleDisableBold.AppearanceDisabled.Options.UseFont = true;
            styleDisableBold.AppearanceDisabled.Options.UseForeColor = true;
            styleDisableBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDisableBold.AppearanceDropDown.Options.UseFont = true;
            styleDisableBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDisableBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleDisableBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDisableBold.AppearanceFocused.Options.UseFont = true;
            styleDisableBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDisableBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleStandardBlack
            // 
            styleStandardBlack.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleStandardBlack.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleStandardBlack.AppearanceDisabled.Options.UseBackColor = true;
            styleStandardBlack.AppearanceDisabled.Options.UseForeColor = true;
            styleStandardBlack.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleStandardBlack.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleMendatory
            // 
            styleMendatory.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleMendatory.Appearance.Options.UseFont = true;
            styleMendatory.Appearance.Options.UseForeColor = true;
            // 
            // styleStandardAllignedToMendatory
            // 
            styleStandardAllignedToMendatory.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardAllignedToMendatory.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleStandardAllignedToMendatory.Appearance.Options.UseFont = true;
            styleStandardAllignedToMendatory.Appearance.Options.UseForeColor = true;
            styleStandardAllignedToMendatory.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardAllignedToMendatory.AppearanceDisabled.Options.UseFont = true;
            styleStandardAllignedToMendatory.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardAllignedToMendatory.AppearanceDropDown.Options.UseFont = true;
            styleStandardAllignedToMendatory.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardAllignedToMendatory.AppearanceDropDownHeader.Options.UseFont = true;
            styleStandardAllignedToMendatory.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardAllignedToMendatory.AppearanceFocused.Options.UseFont = true;
            styleStandardAllignedToMendatory.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleStandardAllignedToMendatory.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleStandardAllineatoAMaioscoloBold
            // 
            styleStandardAllineatoAMaioscoloBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleStandardAllineatoAMaioscoloBold.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelStandard
            // 
            styleLabelStandard.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleLabelStandard.Appearance.Options.UseFont = true;
            styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // tabControl
            // 
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabAerazioneVentilazione;
            tabControl.Size = new System.Drawing.Size(812, 497);
            tabControl.TabIndex = 11;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabAerazioneVentilazione, tabRiepologoComponentiEMateriali });
            // 
            // tabAerazioneVentilazione
            // 
            tabAerazioneVentilazione.Controls.Add(panelControlEx2);
            tabAerazioneVentilazione.Name = "tabAerazioneVentilazione";
            tabAerazioneVentilazione.Size = new System.Drawing.Size(806, 469);
            tabAerazioneVentilazione.Text = "Aerazione e ventilazione";
            // 
            // panelControlEx2
            // 
            panelControlEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx2.Controls.Add(pnlDescrizioneAerazioneVentilazione);
            panelControlEx2.Controls.Add(btnDescrizioneAerazioneVentilazione);
            panelControlEx2.Controls.Add(labelControl3);
            panelControlEx2.Location = new System.Drawing.Point(40, 92);
            panelControlEx2.Name = "panelControlEx2";
            panelControlEx2.PanelLineStyleController = null;
            panelControlEx2.Size = new System.Drawing.Size(760, 284);
            panelControlEx2.TabIndex = 4;
            panelControlEx2.Title = "Aerazione e ventilazione";
            panelControlEx2.TitleStyleController = null;
            panelControlEx2.UseDefaultStyle = true;
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlDescrizioneAerazioneVentilazione.Controls.Add(rtbDescrizioneAerazioneVentilazione);
            pnlDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(192, 28);
            pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            pnlDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(528, 188);
            pnlDescrizioneAerazioneVentilazione.TabIndex = 76;
            // 
            // rtbDescrizioneAerazioneVentilazione
            // 
            rtbDescrizioneAerazioneVentilazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtbDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rtbDescrizioneAerazioneVentilazione.Dock = System.Windows.Forms.DockStyle.Fill;
            rtbDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(2, 2);
            rtbDescrizioneAerazioneVentilazione.MenuManager = barManager1;
            rtbDescrizioneAerazioneVentilazione.Name = "rtbDescrizioneAerazioneVentilazione";
            rtbDescrizioneAerazioneVentilazione.ReadOnly = true;
            rtbDescrizioneAerazioneVentilazione.ShowCaretInReadOnly = false;
            rtbDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(524, 184);
            rtbDescrizioneAerazioneVentilazione.TabIndex = 28;
            rtbDescrizioneAerazioneVentilazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            rtbDescrizioneAerazioneVentilazione.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnRadiatoriAlluminio, tbTermoconvettori, tbPompaCalore, tbRadiatoriInGhisa, tbAltro });
            barManager1.MaxItemId = 5;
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
            barDockControlBottom.Location = new System.Drawing.Point(0, 524);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 524);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(812, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 524);
            // 
            // btnRadiatoriAlluminio
            // 
            btnRadiatoriAlluminio.Caption = "Radiatori in alluminio";
            btnRadiatoriAlluminio.Id = 0;
            btnRadiatoriAlluminio.Name = "btnRadiatoriAlluminio";
            btnRadiatoriAlluminio.Tag = 1;
            // 
            // tbTermoconvettori
            // 
            tbTermoconvettori.Caption = "Termoconvettori";
            tbTermoconvettori.Id = 1;
            tbTermoconvettori.Name = "tbTermoconvettori";
            tbTermoconvettori.Tag = 2;
            // 
            // tbPompaCalore
            // 
            tbPompaCalore.Caption = "Pompa di calore";
            tbPompaCalore.Id = 2;
            tbPompaCalore.Name = "tbPompaCalore";
            tbPompaCalore.Tag = 3;
            // 
            // tbRadiatoriInGhisa
            // 
            tbRadiatoriInGhisa.Caption = "Radiatori in ghisa";
            tbRadiatoriInGhisa.Id = 3;
            tbRadiatoriInGhisa.Name = "tbRadiatoriInGhisa";
            tbRadiatoriInGhisa.Tag = 0;
            // 
            // tbAltro
            // 
            tbAltro.Caption = "Altro";
            tbAltro.Id = 4;
            tbAltro.Name = "tbAltro";
            tbAltro.Tag = 10000;
            // 
            // btnDescrizioneAerazioneVentilazione
            // 
            btnDescrizioneAerazioneVentilazione.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDescrizioneAerazioneVentilazione.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            btnDescrizioneAerazioneVentilazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(728, 28);
            btnDescrizioneAerazioneVentilazione.Name = "btnDescrizioneAerazioneVentilazione";
            btnDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(24, 24);
            btnDescrizioneAerazioneVentilazione.TabIndex = 27;
            btnDescrizioneAerazioneVentilazione.ToolTip = "Modifica descrizione";
            btnDescrizioneAerazioneVentilazione.Click += RTFAerazioneVentilazione_Click;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.Location = new System.Drawing.Point(8, 28);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(176, 20);
            labelControl3.StyleController = styleLabelStandard1;
            labelControl3.TabIndex = 24;
            labelControl3.Text = "Descrizione";
            // 
            // styleLabelStandard1
            // 
            styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // tabRiepologoComponentiEMateriali
            // 
            tabRiepologoComponentiEMateriali.Controls.Add(panelControlEx5);
            tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 469);
            tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx5.Controls.Add(lblHelp);
            panelControlEx5.Controls.Add(btnDettagli);
            panelControlEx5.Controls.Add(gridCtrlMaterialiEComponenti);
            panelControlEx5.Location = new System.Drawing.Point(0, 0);
            panelControlEx5.Name = "panelControlEx5";
            panelControlEx5.PanelLineStyleController = null;
            panelControlEx5.Size = new System.Drawing.Size(806, 469);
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
            lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblHelp.GruppoAssociato = null;
            lblHelp.InputAssociato = null;
            lblHelp.Location = new System.Drawing.Point(778, 32);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new System.Drawing.Size(20, 20);
            lblHelp.TabIndex = 24;
            lblHelp.Text = "[?]";
            lblHelp.ToolTip = "Consulta l'help...";
            lblHelp.Click += LblHelp_Click;
            // 
            // btnDettagli
            // 
            btnDettagli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDettagli.ImageOptions.Image = Properties.Resources.SalvaXls;
            btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDettagli.Location = new System.Drawing.Point(776, 56);
            btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            btnDettagli.Name = "btnDettagli";
            btnDettagli.Size = new System.Drawing.Size(24, 24);
            btnDettagli.TabIndex = 21;
            btnDettagli.Click += BtnExportXLS_Click;
            // 
            // gridCtrlMaterialiEComponenti
            // 
            gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(16, 32);
            gridCtrlMaterialiEComponenti.MainView = gridViewMaterialiEComponenti;
            gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox3 });
            gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(752, 428);
            gridCtrlMaterialiEComponenti.TabIndex = 2;
            gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMaterialiEComponenti });
            // 
            // gridViewMaterialiEComponenti
            // 
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRiferimento, gcUbicazione, colDescrizione, colMarca, colModello, colPosa, colSezione, colMarchiatura, colQuantita });
            gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // colSezione
            // 
            colSezione.Caption = "Sezione";
            colSezione.FieldName = "SezioneTxt";
            colSezione.Name = "colSezione";
            colSezione.ToolTip = "Sezione";
            colSezione.Visible = true;
            colSezione.VisibleIndex = 6;
            colSezione.Width = 124;
            // 
            // colMarchiatura
            // 
            colMarchiatura.Caption = "Marchiatura";
            colMarchiatura.FieldName = "Marchiatura";
            colMarchiatura.Name = "colMarchiatura";
            colMarchiatura.ToolTip = "Marchiatura";
            colMarchiatura.Visible = true;
            colMarchiatura.VisibleIndex = 7;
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
            colQuantita.VisibleIndex = 8;
            colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            repositoryItemImageComboBox3.AutoHeight = false;
            repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1) });
            repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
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
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnRadiatoriAlluminio), new DevExpress.XtraBars.LinkPersistInfo(tbRadiatoriInGhisa), new DevExpress.XtraBars.LinkPersistInfo(tbTermoconvettori), new DevExpress.XtraBars.LinkPersistInfo(tbPompaCalore), new DevExpress.XtraBars.LinkPersistInfo(tbAltro) });
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            // 
            // CtrlCaratteristicheTecnicheImpiantoVentilazione
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScrollMinSize = new System.Drawing.Size(800, 520);
            Controls.Add(btnIndicazioniCompilazione);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CtrlCaratteristicheTecnicheImpiantoVentilazione";
            Size = new System.Drawing.Size(812, 524);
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
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleStandard1).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardBlack).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleDisableBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardAllineatoAMaioscoloBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleStandardAllignedToMendatory).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleMendatory).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleReadOnlyStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleAlert).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabAerazioneVentilazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx2).EndInit();
            panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlDescrizioneAerazioneVentilazione).EndInit();
            pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard1).EndInit();
            tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).EndInit();
            panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabAerazioneVentilazione;
        private App.Panels.TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.SimpleButton btnDescrizioneAerazioneVentilazione;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneAerazioneVentilazione;
        private A.StandardLabelStyleController styleLabelStandard1;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private App.Panels.TitledPanel panelControlEx5;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraGrid.Columns.GridColumn colSezione;
        private ActionLabel lblHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnRadiatoriAlluminio;
        private DevExpress.XtraBars.BarButtonItem tbTermoconvettori;
        private DevExpress.XtraBars.BarButtonItem tbPompaCalore;
        private DevExpress.XtraBars.BarButtonItem tbRadiatoriInGhisa;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
    }
}
