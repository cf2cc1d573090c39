namespace Praticus.UserControls.Antincendio
{
    partial class CtrlZona
    {
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerError = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerOutput = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNomeZona = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizioneZona = new DevExpress.XtraEditors.TextEdit();
            this.lbldescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblLocali = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlLocali = new DevExpress.XtraGrid.GridControl();
            this.gridViewLocali = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAltezza = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnAddLocale = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemLocale = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlLocali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAltezza)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.btnRemLocale);
            this.pnlMain.Controls.Add(this.btnAddLocale);
            this.pnlMain.Controls.Add(this.gridCtrlLocali);
            this.pnlMain.Controls.Add(this.lblLocali);
            this.pnlMain.Controls.Add(this.txtDescrizioneZona);
            this.pnlMain.Controls.Add(this.lbldescrizione);
            this.pnlMain.Controls.Add(this.txtNomeZona);
            this.pnlMain.Controls.Add(this.lblNome);
            this.pnlMain.Size = new System.Drawing.Size(710, 172);
            this.pnlMain.TabIndex = 0;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController2.Appearance.Options.UseBackColor = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController4.AppearanceDisabled.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDown.Options.UseFont = true;
            this.styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceFocused.Options.UseFont = true;
            this.styleController4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController4.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController5
            // 
            this.styleController5.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController5.Appearance.Options.UseBackColor = true;
            this.styleController5.Appearance.Options.UseFont = true;
            this.styleController5.Appearance.Options.UseForeColor = true;
            this.styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController5.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController5.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController5.AppearanceDisabled.Options.UseFont = true;
            this.styleController5.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController5.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDown.Options.UseFont = true;
            this.styleController5.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController5.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceFocused.Options.UseFont = true;
            this.styleController5.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerDisabled
            // 
            this.styleControllerDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerDisabled.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerDisabled.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerDisabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerDisabled.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerError
            // 
            this.styleControllerError.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerError.Appearance.Options.UseFont = true;
            this.styleControllerError.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            this.styleControllerLink.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLink.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLink.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLink.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLink.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerOutput
            // 
            this.styleControllerOutput.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerOutput.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerText
            // 
            this.styleControllerText.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerText.Appearance.Options.UseFont = true;
            this.styleControllerText.Appearance.Options.UseForeColor = true;
            // 
            // txtNomeZona
            // 
            this.txtNomeZona.Location = new System.Drawing.Point(129, 8);
            this.txtNomeZona.Name = "txtNomeZona";
            this.txtNomeZona.Size = new System.Drawing.Size(146, 20);
            this.txtNomeZona.TabIndex = 0;
            this.txtNomeZona.ToolTip = "Nome zona";
            this.txtNomeZona.EditValueChanged += new System.EventHandler(this.txtNomeZona_EditValueChanged);
            // 
            // lblNome
            // 
            this.lblNome.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblNome.Appearance.Options.UseForeColor = true;
            this.lblNome.Appearance.Options.UseTextOptions = true;
            this.lblNome.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNome.Location = new System.Drawing.Point(16, 8);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(107, 20);
            this.lblNome.TabIndex = 95;
            this.lblNome.Text = "Nome zona";
            // 
            // txtDescrizioneZona
            // 
            this.txtDescrizioneZona.Location = new System.Drawing.Point(527, 8);
            this.txtDescrizioneZona.Name = "txtDescrizioneZona";
            this.txtDescrizioneZona.Size = new System.Drawing.Size(146, 20);
            this.txtDescrizioneZona.TabIndex = 1;
            this.txtDescrizioneZona.ToolTip = "Descrizione zona";
            this.txtDescrizioneZona.EditValueChanged += new System.EventHandler(this.txtDescrizioneZona_EditValueChanged);
            // 
            // lbldescrizione
            // 
            this.lbldescrizione.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbldescrizione.Appearance.Options.UseForeColor = true;
            this.lbldescrizione.Appearance.Options.UseTextOptions = true;
            this.lbldescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbldescrizione.Location = new System.Drawing.Point(416, 8);
            this.lbldescrizione.Name = "lbldescrizione";
            this.lbldescrizione.Size = new System.Drawing.Size(104, 20);
            this.lbldescrizione.TabIndex = 97;
            this.lbldescrizione.Text = "Descrizione zona";
            // 
            // lblLocali
            // 
            this.lblLocali.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLocali.Appearance.Options.UseForeColor = true;
            this.lblLocali.Appearance.Options.UseTextOptions = true;
            this.lblLocali.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLocali.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLocali.Location = new System.Drawing.Point(16, 32);
            this.lblLocali.Name = "lblLocali";
            this.lblLocali.Size = new System.Drawing.Size(104, 20);
            this.lblLocali.TabIndex = 99;
            this.lblLocali.Text = "Locali";
            // 
            // gridCtrlLocali
            // 
            this.gridCtrlLocali.Location = new System.Drawing.Point(129, 32);
            this.gridCtrlLocali.MainView = this.gridViewLocali;
            this.gridCtrlLocali.Name = "gridCtrlLocali";
            this.gridCtrlLocali.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAltezza});
            this.gridCtrlLocali.Size = new System.Drawing.Size(544, 136);
            this.gridCtrlLocali.TabIndex = 2;
            this.gridCtrlLocali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLocali});
            // 
            // gridViewLocali
            // 
            this.gridViewLocali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colAltezza});
            this.gridViewLocali.GridControl = this.gridCtrlLocali;
            this.gridViewLocali.Name = "gridViewLocali";
            this.gridViewLocali.OptionsCustomization.AllowGroup = false;
            this.gridViewLocali.OptionsView.ShowGroupPanel = false;
            this.gridViewLocali.OptionsView.ShowIndicator = false;
            // 
            // colNome
            // 
            this.colNome.AppearanceHeader.Options.UseTextOptions = true;
            this.colNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 160;
            // 
            // colAltezza
            // 
            this.colAltezza.AppearanceHeader.Options.UseTextOptions = true;
            this.colAltezza.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAltezza.Caption = "Altezza (m)";
            this.colAltezza.ColumnEdit = this.repAltezza;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 1;
            this.colAltezza.Width = 94;
            // 
            // repAltezza
            // 
            this.repAltezza.AutoHeight = false;
            this.repAltezza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAltezza.Mask.EditMask = "N1";
            this.repAltezza.Mask.UseMaskAsDisplayFormat = true;
            this.repAltezza.Name = "repAltezza";
            // 
            // btnAddLocale
            // 
            this.btnAddLocale.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddLocale.Location = new System.Drawing.Point(680, 32);
            this.btnAddLocale.Name = "btnAddLocale";
            this.btnAddLocale.Size = new System.Drawing.Size(24, 23);
            this.btnAddLocale.TabIndex = 101;
            this.btnAddLocale.Text = "Aggiungi locale";
            this.btnAddLocale.ToolTip = "Aggiungi locale";
            this.btnAddLocale.Click += new System.EventHandler(this.btnAddLocale_Click);
            // 
            // btnRemLocale
            // 
            this.btnRemLocale.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemLocale.Location = new System.Drawing.Point(680, 64);
            this.btnRemLocale.Name = "btnRemLocale";
            this.btnRemLocale.Size = new System.Drawing.Size(24, 23);
            this.btnRemLocale.TabIndex = 102;
            this.btnRemLocale.Text = "Rimuovi locale";
            this.btnRemLocale.ToolTip = "Rimuovi locale";
            this.btnRemLocale.Click += new System.EventHandler(this.btnRemLocale_Click);
            // 
            // CtrlZona
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlZona";
            this.Size = new System.Drawing.Size(710, 199);
            this.Titolo = "Zona";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlLocali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAltezza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtDescrizioneZona;
        private DevExpress.XtraEditors.LabelControl lbldescrizione;
        private DevExpress.XtraEditors.TextEdit txtNomeZona;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LabelControl lblLocali;
        private DevExpress.XtraGrid.GridControl gridCtrlLocali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLocali;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repAltezza;
        private DevExpress.XtraEditors.SimpleButton btnRemLocale;
        private DevExpress.XtraEditors.SimpleButton btnAddLocale;
    }
}
