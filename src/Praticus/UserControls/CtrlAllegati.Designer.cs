namespace Praticus.UserControls
{
    partial class CtrlAllegati
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnStampaTutti = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlAllegati = new DevExpress.XtraGrid.GridControl();
            this.gridViewAllegati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInserito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repInserito = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungi = new DevExpress.XtraEditors.SimpleButton();
            this.btnEsporta = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuovi = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlContent = new App.Panels.TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAllegati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllegati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInserito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Size = new System.Drawing.Size(646, 314);
            // 
            // btnStampaTutti
            // 
            this.btnStampaTutti.ImageOptions.Image = global::Praticus.Properties.Resources.StampaTutto;
            this.btnStampaTutti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStampaTutti.Location = new System.Drawing.Point(584, 192);
            this.btnStampaTutti.Name = "btnStampaTutti";
            this.btnStampaTutti.Size = new System.Drawing.Size(24, 24);
            this.btnStampaTutti.TabIndex = 16;
            this.btnStampaTutti.Text = "Stampa tutti";
            this.btnStampaTutti.ToolTip = "Stampa tutti gli allegati";
            this.btnStampaTutti.Click += new System.EventHandler(this.btnStampaTutti_Click);
            // 
            // btnDettagli
            // 
            this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagli.Location = new System.Drawing.Point(584, 96);
            this.btnDettagli.Name = "btnDettagli";
            this.btnDettagli.Size = new System.Drawing.Size(24, 24);
            this.btnDettagli.TabIndex = 15;
            this.btnDettagli.Text = "Dettagli";
            this.btnDettagli.ToolTip = "Dettagli";
            this.btnDettagli.Click += new System.EventHandler(this.btnDettagli_Click);
            // 
            // gridCtrlAllegati
            // 
            this.gridCtrlAllegati.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlAllegati.MainView = this.gridViewAllegati;
            this.gridCtrlAllegati.Name = "gridCtrlAllegati";
            this.gridCtrlAllegati.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repInserito});
            this.gridCtrlAllegati.Size = new System.Drawing.Size(568, 224);
            this.gridCtrlAllegati.TabIndex = 0;
            this.gridCtrlAllegati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAllegati});
            // 
            // gridViewAllegati
            // 
            this.gridViewAllegati.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAllegati.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAllegati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInserito,
            this.colDescrizione});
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
            this.gridViewAllegati.DoubleClick += new System.EventHandler(this.gridViewAllegati_DoubleClick);
            // 
            // colInserito
            // 
            this.colInserito.ColumnEdit = this.repInserito;
            this.colInserito.FieldName = "Inserito";
            this.colInserito.MinWidth = 24;
            this.colInserito.Name = "colInserito";
            this.colInserito.OptionsColumn.AllowEdit = false;
            this.colInserito.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInserito.OptionsColumn.AllowMove = false;
            this.colInserito.OptionsColumn.AllowSize = false;
            this.colInserito.OptionsColumn.FixedWidth = true;
            this.colInserito.OptionsColumn.ShowCaption = false;
            this.colInserito.OptionsColumn.ShowInCustomizationForm = false;
            this.colInserito.Visible = true;
            this.colInserito.VisibleIndex = 0;
            this.colInserito.Width = 24;
            // 
            // repInserito
            // 
            this.repInserito.AutoHeight = false;
            this.repInserito.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repInserito.Name = "repInserito";
            this.repInserito.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repInserito.PictureChecked = ResTreeView.Allegato;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 1;
            this.colDescrizione.Width = 490;
            // 
            // btnStampa
            // 
            this.btnStampa.ImageOptions.Image = global::Praticus.Properties.Resources.Stampe;
            this.btnStampa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStampa.Location = new System.Drawing.Point(584, 160);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(24, 24);
            this.btnStampa.TabIndex = 14;
            this.btnStampa.Text = "Stampa allegato";
            this.btnStampa.ToolTip = "Stampa allegato";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungi.Location = new System.Drawing.Point(584, 32);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(24, 24);
            this.btnAggiungi.TabIndex = 11;
            this.btnAggiungi.Text = "Aggiungi allegato";
            this.btnAggiungi.ToolTip = "Aggiungi allegato";
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // btnEsporta
            // 
            this.btnEsporta.ImageOptions.Image = ResToolbar.Salva;
            this.btnEsporta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEsporta.Location = new System.Drawing.Point(584, 128);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new System.Drawing.Size(24, 24);
            this.btnEsporta.TabIndex = 13;
            this.btnEsporta.Text = "Esporta allegato";
            this.btnEsporta.ToolTip = "Esporta allegato";
            this.btnEsporta.Click += new System.EventHandler(this.btnEsporta_Click);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuovi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRimuovi.Location = new System.Drawing.Point(584, 64);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new System.Drawing.Size(24, 24);
            this.btnRimuovi.TabIndex = 12;
            this.btnRimuovi.Text = "Rimuovi allegato";
            this.btnRimuovi.ToolTip = "Rimuovi allegato";
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Title = "Esporta l'allegato";
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.btnStampaTutti);
            this.pnlContent.Controls.Add(this.btnDettagli);
            this.pnlContent.Controls.Add(this.gridCtrlAllegati);
            this.pnlContent.Controls.Add(this.btnRimuovi);
            this.pnlContent.Controls.Add(this.btnStampa);
            this.pnlContent.Controls.Add(this.btnEsporta);
            this.pnlContent.Controls.Add(this.btnAggiungi);
            this.pnlContent.Location = new System.Drawing.Point(16, 28);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(616, 272);
            this.pnlContent.TabIndex = 17;
            this.pnlContent.Title = "Elenco degli allegati";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // CtrlAllegati
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(628, 322);
            this.Name = "CtrlAllegati";
            this.Size = new System.Drawing.Size(646, 341);
            this.Titolo = "Allegati";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlAllegati_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAllegati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllegati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInserito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridCtrlAllegati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAllegati;
        private DevExpress.XtraEditors.SimpleButton btnRimuovi;
        private DevExpress.XtraEditors.SimpleButton btnAggiungi;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn colInserito;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repInserito;
        private DevExpress.XtraEditors.SimpleButton btnEsporta;
        private DevExpress.XtraEditors.SimpleButton btnStampa;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraEditors.SimpleButton btnStampaTutti;
        private App.Panels.TitledPanel pnlContent;
    }
}
