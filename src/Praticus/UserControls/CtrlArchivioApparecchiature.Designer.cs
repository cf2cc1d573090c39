namespace Praticus.UserControls
{
    partial class CtrlArchivioApparecchiature
    {
        private DevExpress.XtraEditors.StyleController scOptionPresenterElementiObbligatorio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterLabelElementoObbligatorio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterTextBox = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterTextBoxDefault = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterTextBoxDefaultEditAppearance = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterTextBoxDefaultReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterTextBoxDefaultStyle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scOptionPresenterTitoloTabBianco = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sc_default = new DevExpress.XtraEditors.StyleController();
        private StyleControllerManager olControl = new StyleControllerManager();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.pnlArchivoAttrezzature = new App.Panels.TitledPanel(this.components);
            this.pnlEditButton = new DevExpress.XtraEditors.PanelControl();
            this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlApparecchiatura = new DevExpress.XtraGrid.GridControl();
            this.gridViewApparecchiatura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMatricola = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcTipoApparecchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroCircuiti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc_default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefaultEditAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefaultStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefaultReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterElementiObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterLabelElementoObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTitoloTabBianco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivoAttrezzature)).BeginInit();
            this.pnlArchivoAttrezzature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditButton)).BeginInit();
            this.pnlEditButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowDrop = true;
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlArchivoAttrezzature);
            this.pnlMain.Size = new System.Drawing.Size(617, 367);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(617, 27);
            this.ctrlHeader1.Titolo = "Archivio apparecchiature F Gas";
            // 
            // sc_default
            // 
            this.sc_default.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sc_default.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.sc_default.Appearance.Options.UseBackColor = true;
            this.sc_default.Appearance.Options.UseForeColor = true;
            // 
            // scOptionPresenterTextBoxDefaultEditAppearance
            // 
            this.scOptionPresenterTextBoxDefaultEditAppearance.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scOptionPresenterTextBoxDefaultEditAppearance.Appearance.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefaultEditAppearance.Appearance.Options.UseForeColor = true;
            // 
            // scOptionPresenterTextBoxDefaultStyle
            // 
            this.scOptionPresenterTextBoxDefaultStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scOptionPresenterTextBoxDefaultStyle.Appearance.Options.UseForeColor = true;
            // 
            // scOptionPresenterTextBoxDefaultReadOnly
            // 
            this.scOptionPresenterTextBoxDefaultReadOnly.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefaultReadOnly.Appearance.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDisabled.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDropDown.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceDropDownHeader.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceFocused.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            this.scOptionPresenterTextBoxDefaultReadOnly.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scOptionPresenterTextBoxDefault
            // 
            this.scOptionPresenterTextBoxDefault.Appearance.BackColor = System.Drawing.Color.White;
            this.scOptionPresenterTextBoxDefault.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefault.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.scOptionPresenterTextBoxDefault.Appearance.Options.UseBackColor = true;
            this.scOptionPresenterTextBoxDefault.Appearance.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefault.Appearance.Options.UseForeColor = true;
            this.scOptionPresenterTextBoxDefault.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBoxDefault.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefault.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBoxDefault.AppearanceDisabled.Options.UseBackColor = true;
            this.scOptionPresenterTextBoxDefault.AppearanceDisabled.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefault.AppearanceDisabled.Options.UseForeColor = true;
            this.scOptionPresenterTextBoxDefault.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefault.AppearanceDropDown.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefault.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefault.AppearanceDropDownHeader.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefault.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefault.AppearanceFocused.Options.UseFont = true;
            this.scOptionPresenterTextBoxDefault.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterTextBoxDefault.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scOptionPresenterTextBox
            // 
            this.scOptionPresenterTextBox.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBox.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBox.AppearanceDisabled.Options.UseBackColor = true;
            this.scOptionPresenterTextBox.AppearanceDisabled.Options.UseForeColor = true;
            this.scOptionPresenterTextBox.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.scOptionPresenterTextBox.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // scOptionPresenterElementiObbligatorio
            // 
            this.scOptionPresenterElementiObbligatorio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.scOptionPresenterElementiObbligatorio.Appearance.Options.UseFont = true;
            this.scOptionPresenterElementiObbligatorio.Appearance.Options.UseForeColor = true;
            // 
            // scOptionPresenterLabelElementoObbligatorio
            // 
            this.scOptionPresenterLabelElementoObbligatorio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterLabelElementoObbligatorio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scOptionPresenterLabelElementoObbligatorio.Appearance.Options.UseFont = true;
            this.scOptionPresenterLabelElementoObbligatorio.Appearance.Options.UseForeColor = true;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceDisabled.Options.UseFont = true;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceDropDown.Options.UseFont = true;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceFocused.Options.UseFont = true;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scOptionPresenterLabelElementoObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scOptionPresenterLabel
            // 
            this.scOptionPresenterLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scOptionPresenterLabel.Appearance.Options.UseForeColor = true;
            // 
            // scOptionPresenterTitoloTabBianco
            // 
            this.scOptionPresenterTitoloTabBianco.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.scOptionPresenterTitoloTabBianco.Appearance.Options.UseFont = true;
            this.scOptionPresenterTitoloTabBianco.Appearance.Options.UseForeColor = true;
            // 
            // pnlArchivoAttrezzature
            // 
            this.pnlArchivoAttrezzature.AllowDrop = true;
            this.pnlArchivoAttrezzature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlArchivoAttrezzature.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivoAttrezzature.Controls.Add(this.pnlEditButton);
            this.pnlArchivoAttrezzature.Controls.Add(this.gridCtrlApparecchiatura);
            this.pnlArchivoAttrezzature.Location = new System.Drawing.Point(8, 8);
            this.pnlArchivoAttrezzature.Name = "pnlArchivoAttrezzature";
            this.pnlArchivoAttrezzature.PanelLineStyleController = null;
            this.pnlArchivoAttrezzature.Size = new System.Drawing.Size(600, 350);
            this.pnlArchivoAttrezzature.TabIndex = 0;
            this.pnlArchivoAttrezzature.Title = "Archivio apparecchiture F Gas";
            this.pnlArchivoAttrezzature.TitleStyleController = null;
            this.pnlArchivoAttrezzature.UseDefaultStyle = true;
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEditButton.Controls.Add(this.btnDuplica);
            this.pnlEditButton.Controls.Add(this.btnAddOperatore);
            this.pnlEditButton.Controls.Add(this.btnEliminaOperatore);
            this.pnlEditButton.Controls.Add(this.btnModificaOperatore);
            this.pnlEditButton.Location = new System.Drawing.Point(560, 24);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(40, 128);
            this.pnlEditButton.TabIndex = 4;
            // 
            // btnDuplica
            // 
            this.btnDuplica.ImageOptions.Image = global::Praticus.ResVarie.DuplicaNodo;
            this.btnDuplica.Location = new System.Drawing.Point(8, 56);
            this.btnDuplica.Name = "btnDuplica";
            this.olControl.SetStyleController(this.btnDuplica, null);
            this.btnDuplica.Size = new System.Drawing.Size(24, 23);
            this.btnDuplica.TabIndex = 4;
            this.btnDuplica.Text = "Duplica apparecchiatura";
            this.btnDuplica.ToolTip = "Duplica apparecchiatura";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // btnAddOperatore
            // 
            this.btnAddOperatore.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddOperatore.Location = new System.Drawing.Point(8, 8);
            this.btnAddOperatore.Name = "btnAddOperatore";
            this.olControl.SetStyleController(this.btnAddOperatore, null);
            this.btnAddOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnAddOperatore.TabIndex = 1;
            this.btnAddOperatore.Text = "Aggiungi apparecchiatura";
            this.btnAddOperatore.ToolTip = "Aggiungi apparecchiatura";
            this.btnAddOperatore.Click += new System.EventHandler(this.btnAddApparecchiatura_Click);
            // 
            // btnEliminaOperatore
            // 
            this.btnEliminaOperatore.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnEliminaOperatore.Location = new System.Drawing.Point(8, 32);
            this.btnEliminaOperatore.Name = "btnEliminaOperatore";
            this.olControl.SetStyleController(this.btnEliminaOperatore, null);
            this.btnEliminaOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnEliminaOperatore.TabIndex = 2;
            this.btnEliminaOperatore.Text = "Elmina apparecchiatura";
            this.btnEliminaOperatore.ToolTip = "Elimina apparecchiatura";
            this.btnEliminaOperatore.Click += new System.EventHandler(this.btnEliminaApparecchiatura_Click);
            // 
            // btnModificaOperatore
            // 
            this.btnModificaOperatore.ImageOptions.Image = global::Praticus.ResSezioneDatiInput.Dettagli;
            this.btnModificaOperatore.Location = new System.Drawing.Point(8, 80);
            this.btnModificaOperatore.Name = "btnModificaOperatore";
            this.olControl.SetStyleController(this.btnModificaOperatore, null);
            this.btnModificaOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnModificaOperatore.TabIndex = 3;
            this.btnModificaOperatore.Text = "Modifica apparecchiatura";
            this.btnModificaOperatore.ToolTip = "Modifica apparecchiatura";
            this.btnModificaOperatore.Click += new System.EventHandler(this.btnModificaApparecchiatura_Click);
            // 
            // gridCtrlApparecchiatura
            // 
            this.gridCtrlApparecchiatura.AllowDrop = true;
            this.gridCtrlApparecchiatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gridCtrlApparecchiatura.Location = new System.Drawing.Point(8, 28);
            this.gridCtrlApparecchiatura.MainView = this.gridViewApparecchiatura;
            this.gridCtrlApparecchiatura.Name = "gridCtrlApparecchiatura";
            this.gridCtrlApparecchiatura.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTesto,
            this.repPresenteInRelazioneTipologica,
            this.repSezioneMateriale});
            this.gridCtrlApparecchiatura.Size = new System.Drawing.Size(552, 314);
            this.gridCtrlApparecchiatura.TabIndex = 0;
            this.gridCtrlApparecchiatura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApparecchiatura});
            // 
            // gridViewApparecchiatura
            // 
            this.gridViewApparecchiatura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMatricola,
            this.gcTipoApparecchiatura,
            this.gcNumeroCircuiti});
            this.gridViewApparecchiatura.GridControl = this.gridCtrlApparecchiatura;
            this.gridViewApparecchiatura.Name = "gridViewApparecchiatura";
            this.gridViewApparecchiatura.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewApparecchiatura.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewApparecchiatura.OptionsCustomization.AllowFilter = false;
            this.gridViewApparecchiatura.OptionsCustomization.AllowGroup = false;
            this.gridViewApparecchiatura.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewApparecchiatura.OptionsMenu.EnableColumnMenu = false;
            this.gridViewApparecchiatura.OptionsMenu.EnableFooterMenu = false;
            this.gridViewApparecchiatura.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewApparecchiatura.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewApparecchiatura.OptionsView.ShowDetailButtons = false;
            this.gridViewApparecchiatura.OptionsView.ShowGroupPanel = false;
            this.gridViewApparecchiatura.OptionsView.ShowIndicator = false;
            // 
            // gcMatricola
            // 
            this.gcMatricola.Caption = "Matricola";
            this.gcMatricola.ColumnEdit = this.repTesto;
            this.gcMatricola.FieldName = "Matricola";
            this.gcMatricola.Name = "gcMatricola";
            this.gcMatricola.Visible = true;
            this.gcMatricola.VisibleIndex = 0;
            this.gcMatricola.Width = 91;
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            // 
            // gcTipoApparecchiatura
            // 
            this.gcTipoApparecchiatura.Caption = "Tipo apparecchiatura";
            this.gcTipoApparecchiatura.FieldName = "TipoApp";
            this.gcTipoApparecchiatura.Name = "gcTipoApparecchiatura";
            this.gcTipoApparecchiatura.Visible = true;
            this.gcTipoApparecchiatura.VisibleIndex = 1;
            // 
            // gcNumeroCircuiti
            // 
            this.gcNumeroCircuiti.Caption = "Numero circuiti";
            this.gcNumeroCircuiti.FieldName = "Circuiti";
            this.gcNumeroCircuiti.Name = "gcNumeroCircuiti";
            this.gcNumeroCircuiti.Visible = true;
            this.gcNumeroCircuiti.VisibleIndex = 2;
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
            // CtrlArchivioApparecchiature
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.Name = "CtrlArchivioApparecchiature";
            this.Size = new System.Drawing.Size(617, 394);
            this.Titolo = "Archivio apparecchiature F Gas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc_default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefaultEditAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefaultStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefaultReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBoxDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterElementiObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterLabelElementoObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scOptionPresenterTitoloTabBianco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivoAttrezzature)).EndInit();
            this.pnlArchivoAttrezzature.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditButton)).EndInit();
            this.pnlEditButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private App.Panels.TitledPanel pnlArchivoAttrezzature;
        private DevExpress.XtraGrid.GridControl gridCtrlApparecchiatura;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewApparecchiatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcMatricola;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
        private DevExpress.XtraEditors.SimpleButton btnEliminaOperatore;
        private DevExpress.XtraEditors.SimpleButton btnAddOperatore;
        private DevExpress.XtraEditors.SimpleButton btnModificaOperatore;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoApparecchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroCircuiti;
        private DevExpress.XtraEditors.PanelControl pnlEditButton;
        private DevExpress.XtraEditors.SimpleButton btnDuplica;
    }
}
