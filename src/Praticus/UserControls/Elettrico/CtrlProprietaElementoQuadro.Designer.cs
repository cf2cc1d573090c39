namespace Praticus.UserControls.Elettrico
{
    partial class CtrlProprietaElementoQuadro
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private DevExpress.XtraEditors.StyleController styleControllerAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichetta = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSelezione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTesto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTestoSecondario = new DevExpress.XtraEditors.StyleController();

        private A.StyleControllerExtender styleProvider = new A.StyleControllerExtender();
        private void InitializeComponent()
        {
            this.repContenutoTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.propTesto = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repUscitaQuadro = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repFasi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repTestoAggiuntivo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.erTesto1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erFasi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erUscita = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erCategoriaDescrizioni = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erTesto2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erTesto3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erTesto4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.pnlProprieta = new DevExpress.XtraEditors.PanelControl();
            this.lblProp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoSecondario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContenutoTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscitaQuadro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTestoAggiuntivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProprieta)).BeginInit();
            this.pnlProprieta.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContainer);
            this.pnlMain.Controls.Add(this.pnlProprieta);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(222, 508);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerSelezione
            // 
            this.styleControllerSelezione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerSelezione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerSelezione.Appearance.Options.UseBackColor = true;
            this.styleControllerSelezione.Appearance.Options.UseForeColor = true;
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
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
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
            // styleControllerTestoSecondario
            // 
            this.styleControllerTestoSecondario.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTestoSecondario.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // repContenutoTesto
            // 
            this.repContenutoTesto.AutoHeight = false;
            this.repContenutoTesto.Name = "repContenutoTesto";
            // 
            // pnlContainer
            // 
            this.pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContainer.Controls.Add(this.propTesto);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 24);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(222, 484);
            this.pnlContainer.TabIndex = 3;
            // 
            // propTesto
            // 
            this.propTesto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.propTesto.Cursor = System.Windows.Forms.Cursors.Default;
            this.propTesto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propTesto.Location = new System.Drawing.Point(0, 0);
            this.propTesto.Name = "propTesto";
            this.propTesto.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propTesto.OptionsBehavior.ResizeHeaderPanel = false;
            this.propTesto.OptionsBehavior.ResizeRowHeaders = false;
            this.propTesto.OptionsBehavior.ResizeRowValues = false;
            this.propTesto.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propTesto.OptionsView.LevelIndent = 2;
            this.propTesto.RecordWidth = 116;
            this.propTesto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repUscitaQuadro,
            this.repFasi,
            this.repTestoAggiuntivo});
            this.propTesto.RowHeaderWidth = 84;
            this.propTesto.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erTesto1,
            this.erFasi,
            this.erUscita,
            this.erCategoriaDescrizioni});
            this.propTesto.Size = new System.Drawing.Size(222, 484);
            this.propTesto.TabIndex = 4;
            this.propTesto.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propTesto_CellValueChanged);
            // 
            // repUscitaQuadro
            // 
            this.repUscitaQuadro.AutoHeight = false;
            this.repUscitaQuadro.Name = "repUscitaQuadro";
            // 
            // repFasi
            // 
            this.repFasi.AutoHeight = false;
            this.repFasi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFasi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("L1 L2 L3", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("L1 L2 L3 N", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("L1 N", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("L2 N", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("L3 N", 4, -1)});
            this.repFasi.Name = "repFasi";
            this.repFasi.EditValueChanged += new System.EventHandler(this.repFasi_EditValueChanged);
            // 
            // repTestoAggiuntivo
            // 
            this.repTestoAggiuntivo.AutoHeight = false;
            this.repTestoAggiuntivo.Name = "repTestoAggiuntivo";
            this.repTestoAggiuntivo.EditValueChanged += new System.EventHandler(this.repTestoAggiuntivo_EditValueChanged);
            // 
            // erTesto1
            // 
            this.erTesto1.Height = 19;
            this.erTesto1.Name = "erTesto1";
            this.erTesto1.Properties.Caption = "Descrizione";
            this.erTesto1.Properties.FieldName = "DescrizioneComponente";
            this.erTesto1.Properties.RowEdit = this.repContenutoTesto;
            // 
            // erFasi
            // 
            this.erFasi.Height = 19;
            this.erFasi.Name = "erFasi";
            this.erFasi.Properties.Caption = "Fasi";
            this.erFasi.Properties.FieldName = "FasiInt";
            this.erFasi.Properties.RowEdit = this.repFasi;
            // 
            // erUscita
            // 
            this.erUscita.Height = 19;
            this.erUscita.Name = "erUscita";
            this.erUscita.Properties.Caption = "Uscita";
            this.erUscita.Properties.FieldName = "IsUscitaQuadro";
            this.erUscita.Properties.RowEdit = this.repUscitaQuadro;
            // 
            // erCategoriaDescrizioni
            // 
            this.erCategoriaDescrizioni.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erTesto2,
            this.erTesto3,
            this.erTesto4});
            this.erCategoriaDescrizioni.Height = 22;
            this.erCategoriaDescrizioni.Name = "erCategoriaDescrizioni";
            this.erCategoriaDescrizioni.Properties.Caption = "Altri dettagli";
            // 
            // erTesto2
            // 
            this.erTesto2.Height = 19;
            this.erTesto2.Name = "erTesto2";
            this.erTesto2.Properties.Caption = "Rigo 2°";
            this.erTesto2.Properties.FieldName = "Riga2DescrizioneComponente";
            this.erTesto2.Properties.RowEdit = this.repTestoAggiuntivo;
            // 
            // erTesto3
            // 
            this.erTesto3.Height = 19;
            this.erTesto3.Name = "erTesto3";
            this.erTesto3.Properties.Caption = "Rigo 3°";
            this.erTesto3.Properties.FieldName = "Riga3DescrizioneComponente";
            this.erTesto3.Properties.RowEdit = this.repTestoAggiuntivo;
            // 
            // erTesto4
            // 
            this.erTesto4.Height = 19;
            this.erTesto4.Name = "erTesto4";
            this.erTesto4.Properties.Caption = "Rigo 4°";
            this.erTesto4.Properties.FieldName = "Riga4DescrizioneComponente";
            this.erTesto4.Properties.RowEdit = this.repTestoAggiuntivo;
            // 
            // pnlProprieta
            // 
            this.pnlProprieta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProprieta.Controls.Add(this.lblProp);
            this.pnlProprieta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProprieta.Location = new System.Drawing.Point(0, 0);
            this.pnlProprieta.Name = "pnlProprieta";
            this.pnlProprieta.Size = new System.Drawing.Size(222, 24);
            this.pnlProprieta.TabIndex = 4;
            // 
            // lblProp
            // 
            this.lblProp.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblProp.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lblProp.Appearance.Options.UseFont = true;
            this.lblProp.Appearance.Options.UseForeColor = true;
            this.lblProp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProp.Location = new System.Drawing.Point(0, 0);
            this.lblProp.Name = "lblProp";
            this.lblProp.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblProp.Size = new System.Drawing.Size(222, 24);
            this.styleProvider.SetStyleControllerEx(this.lblProp, null);
            this.lblProp.TabIndex = 0;
            this.lblProp.Text = "Proprietà";
            // 
            // CtrlProprietaElementoQuadro
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlProprietaElementoQuadro";
            this.Size = new System.Drawing.Size(222, 508);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoSecondario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContenutoTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscitaQuadro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTestoAggiuntivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProprieta)).EndInit();
            this.pnlProprieta.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propTesto;
        private DevExpress.XtraEditors.PanelControl pnlProprieta;
        private DevExpress.XtraEditors.LabelControl lblProp;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTesto1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repUscitaQuadro;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repContenutoTesto;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erUscita;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erFasi;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repFasi;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow erCategoriaDescrizioni;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTesto2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTesto3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTesto4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTestoAggiuntivo;
    }
}
