namespace Praticus.UserControls.Elettrico
{
    partial class CtrlCircuito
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
            this.txtNomeCircuito = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.txtSigla = new DevExpress.XtraEditors.TextEdit();
            this.lbldescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblMateriale = new DevExpress.XtraEditors.LabelControl();
            this.gridLookupMateriali = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlDifferenziali = new DevExpress.XtraGrid.GridControl();
            this.gridViewDifferenziali = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneDifferenziali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicazioneDifferenziali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiglaDifferenziali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemDifferenziale = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddDifferenziale = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlMagnetotermici = new DevExpress.XtraGrid.GridControl();
            this.gridViewMagnetotermici = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneMagnetotermici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicazioneMagnetotermici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiglaMagnetotermici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemMagnetotermico = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMagnetotermico = new DevExpress.XtraEditors.SimpleButton();
            this.lblMagnetotermici = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlFusibili = new DevExpress.XtraGrid.GridControl();
            this.gridViewFusibili = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneFusibili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicazioneFusibili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiglaFusibili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemFusibile = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFusibile = new DevExpress.XtraEditors.SimpleButton();
            this.lblFusibili = new DevExpress.XtraEditors.LabelControl();
            this.btnModificaDifferenziale = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaMagnetotermico = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaFusibile = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCircuito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDifferenziali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDifferenziali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMagnetotermici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMagnetotermici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlFusibili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFusibili)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.btnModificaFusibile);
            this.pnlMain.Controls.Add(this.btnModificaMagnetotermico);
            this.pnlMain.Controls.Add(this.btnModificaDifferenziale);
            this.pnlMain.Controls.Add(this.gridCtrlFusibili);
            this.pnlMain.Controls.Add(this.btnRemFusibile);
            this.pnlMain.Controls.Add(this.btnAddFusibile);
            this.pnlMain.Controls.Add(this.lblFusibili);
            this.pnlMain.Controls.Add(this.gridCtrlMagnetotermici);
            this.pnlMain.Controls.Add(this.btnRemMagnetotermico);
            this.pnlMain.Controls.Add(this.btnAddMagnetotermico);
            this.pnlMain.Controls.Add(this.lblMagnetotermici);
            this.pnlMain.Controls.Add(this.gridCtrlDifferenziali);
            this.pnlMain.Controls.Add(this.btnRemDifferenziale);
            this.pnlMain.Controls.Add(this.btnAddDifferenziale);
            this.pnlMain.Controls.Add(this.labelControl1);
            this.pnlMain.Controls.Add(this.gridLookupMateriali);
            this.pnlMain.Controls.Add(this.lblMateriale);
            this.pnlMain.Controls.Add(this.txtSigla);
            this.pnlMain.Controls.Add(this.lbldescrizione);
            this.pnlMain.Controls.Add(this.txtNomeCircuito);
            this.pnlMain.Controls.Add(this.lblNome);
            this.pnlMain.Size = new System.Drawing.Size(633, 370);
            // 
            // txtNomeCircuito
            // 
            this.txtNomeCircuito.Location = new System.Drawing.Point(144, 8);
            this.txtNomeCircuito.Name = "txtNomeCircuito";
            this.txtNomeCircuito.Size = new System.Drawing.Size(146, 20);
            this.txtNomeCircuito.TabIndex = 96;
            this.txtNomeCircuito.ToolTip = "Tipo rivelat";
            this.txtNomeCircuito.EditValueChanged += new System.EventHandler(this.txtNomeCircuito_EditValueChanged);
            // 
            // lblNome
            // 
            this.lblNome.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblNome.Appearance.Options.UseForeColor = true;
            this.lblNome.Appearance.Options.UseTextOptions = true;
            this.lblNome.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNome.Location = new System.Drawing.Point(29, 8);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(104, 20);
            this.lblNome.TabIndex = 95;
            this.lblNome.Text = "Nome";
            // 
            // txtSigla
            // 
            this.txtSigla.Location = new System.Drawing.Point(424, 8);
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new System.Drawing.Size(128, 20);
            this.txtSigla.TabIndex = 98;
            this.txtSigla.ToolTip = "Sigla";
            this.txtSigla.EditValueChanged += new System.EventHandler(this.txtDescrizioneZona_EditValueChanged);
            // 
            // lbldescrizione
            // 
            this.lbldescrizione.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbldescrizione.Appearance.Options.UseForeColor = true;
            this.lbldescrizione.Appearance.Options.UseTextOptions = true;
            this.lbldescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbldescrizione.Location = new System.Drawing.Point(309, 8);
            this.lbldescrizione.Name = "lbldescrizione";
            this.lbldescrizione.Size = new System.Drawing.Size(104, 20);
            this.lbldescrizione.TabIndex = 97;
            this.lbldescrizione.Text = "Sigla";
            // 
            // lblMateriale
            // 
            this.lblMateriale.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblMateriale.Appearance.Options.UseForeColor = true;
            this.lblMateriale.Appearance.Options.UseTextOptions = true;
            this.lblMateriale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMateriale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMateriale.Location = new System.Drawing.Point(29, 32);
            this.lblMateriale.Name = "lblMateriale";
            this.lblMateriale.Size = new System.Drawing.Size(104, 20);
            this.lblMateriale.TabIndex = 99;
            this.lblMateriale.Text = "Tipo di conduttore";
            // 
            // gridLookupMateriali
            // 
            this.gridLookupMateriali.EditValue = "";
            this.gridLookupMateriali.Location = new System.Drawing.Point(144, 32);
            this.gridLookupMateriali.Name = "gridLookupMateriali";
            this.gridLookupMateriali.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.gridLookupMateriali.Properties.Appearance.Options.UseForeColor = true;
            this.gridLookupMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookupMateriali.Properties.DisplayMember = "Descrizione";
            this.gridLookupMateriali.Properties.NullText = "da selezionare...";
            this.gridLookupMateriali.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookupMateriali.Size = new System.Drawing.Size(272, 20);
            this.gridLookupMateriali.TabIndex = 101;
            this.gridLookupMateriali.ToolTip = "Materiale conduttore";
            this.gridLookupMateriali.EditValueChanged += new System.EventHandler(this.gridLookupMateriali_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodice,
            this.colMarca,
            this.colModello,
            this.colDescrizione});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 0;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.Name = "colModello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 2;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(32, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 20);
            this.labelControl1.TabIndex = 102;
            this.labelControl1.Text = "Differenziali";
            // 
            // gridCtrlDifferenziali
            // 
            this.gridCtrlDifferenziali.Location = new System.Drawing.Point(144, 56);
            this.gridCtrlDifferenziali.MainView = this.gridViewDifferenziali;
            this.gridCtrlDifferenziali.Name = "gridCtrlDifferenziali";
            this.gridCtrlDifferenziali.Size = new System.Drawing.Size(376, 88);
            this.gridCtrlDifferenziali.TabIndex = 105;
            this.gridCtrlDifferenziali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDifferenziali});
            // 
            // gridViewDifferenziali
            // 
            this.gridViewDifferenziali.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDifferenziali.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDifferenziali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneDifferenziali,
            this.colUbicazioneDifferenziali,
            this.colSiglaDifferenziali});
            this.gridViewDifferenziali.GridControl = this.gridCtrlDifferenziali;
            this.gridViewDifferenziali.Name = "gridViewDifferenziali";
            this.gridViewDifferenziali.OptionsView.ShowGroupPanel = false;
            this.gridViewDifferenziali.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneDifferenziali
            // 
            this.colDescrizioneDifferenziali.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizioneDifferenziali.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizioneDifferenziali.Caption = "Descrizione";
            this.colDescrizioneDifferenziali.FieldName = "Descrizione";
            this.colDescrizioneDifferenziali.Name = "colDescrizioneDifferenziali";
            this.colDescrizioneDifferenziali.Visible = true;
            this.colDescrizioneDifferenziali.VisibleIndex = 0;
            this.colDescrizioneDifferenziali.Width = 152;
            // 
            // colUbicazioneDifferenziali
            // 
            this.colUbicazioneDifferenziali.Caption = "Ubicazione";
            this.colUbicazioneDifferenziali.FieldName = "Ubicazione";
            this.colUbicazioneDifferenziali.Name = "colUbicazioneDifferenziali";
            this.colUbicazioneDifferenziali.Visible = true;
            this.colUbicazioneDifferenziali.VisibleIndex = 1;
            this.colUbicazioneDifferenziali.Width = 143;
            // 
            // colSiglaDifferenziali
            // 
            this.colSiglaDifferenziali.Caption = "Sigla";
            this.colSiglaDifferenziali.FieldName = "Sigla";
            this.colSiglaDifferenziali.Name = "colSiglaDifferenziali";
            this.colSiglaDifferenziali.Visible = true;
            this.colSiglaDifferenziali.VisibleIndex = 2;
            this.colSiglaDifferenziali.Width = 79;
            // 
            // btnRemDifferenziale
            // 
            this.btnRemDifferenziale.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnRemDifferenziale.Location = new System.Drawing.Point(528, 120);
            this.btnRemDifferenziale.Name = "btnRemDifferenziale";
            this.btnRemDifferenziale.Size = new System.Drawing.Size(24, 24);
            this.btnRemDifferenziale.TabIndex = 104;
            this.btnRemDifferenziale.Text = "Rimuovi";
            this.btnRemDifferenziale.ToolTip = "Rimuovi interruttore";
            this.btnRemDifferenziale.Click += new System.EventHandler(this.btnRemDifferenziale_Click);
            // 
            // btnAddDifferenziale
            // 
            this.btnAddDifferenziale.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddDifferenziale.Location = new System.Drawing.Point(528, 56);
            this.btnAddDifferenziale.Name = "btnAddDifferenziale";
            this.btnAddDifferenziale.Size = new System.Drawing.Size(24, 24);
            this.btnAddDifferenziale.TabIndex = 103;
            this.btnAddDifferenziale.Text = "Aggiungi";
            this.btnAddDifferenziale.ToolTip = "Aggiungi interruttore";
            this.btnAddDifferenziale.Click += new System.EventHandler(this.btnAddDifferenziale_Click);
            // 
            // gridCtrlMagnetotermici
            // 
            this.gridCtrlMagnetotermici.Location = new System.Drawing.Point(144, 152);
            this.gridCtrlMagnetotermici.MainView = this.gridViewMagnetotermici;
            this.gridCtrlMagnetotermici.Name = "gridCtrlMagnetotermici";
            this.gridCtrlMagnetotermici.Size = new System.Drawing.Size(376, 88);
            this.gridCtrlMagnetotermici.TabIndex = 109;
            this.gridCtrlMagnetotermici.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMagnetotermici});
            // 
            // gridViewMagnetotermici
            // 
            this.gridViewMagnetotermici.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMagnetotermici.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMagnetotermici.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneMagnetotermici,
            this.colUbicazioneMagnetotermici,
            this.colSiglaMagnetotermici});
            this.gridViewMagnetotermici.GridControl = this.gridCtrlMagnetotermici;
            this.gridViewMagnetotermici.Name = "gridViewMagnetotermici";
            this.gridViewMagnetotermici.OptionsView.ShowGroupPanel = false;
            this.gridViewMagnetotermici.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneMagnetotermici
            // 
            this.colDescrizioneMagnetotermici.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizioneMagnetotermici.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizioneMagnetotermici.Caption = "Descrizione";
            this.colDescrizioneMagnetotermici.FieldName = "Descrizione";
            this.colDescrizioneMagnetotermici.Name = "colDescrizioneMagnetotermici";
            this.colDescrizioneMagnetotermici.Visible = true;
            this.colDescrizioneMagnetotermici.VisibleIndex = 0;
            this.colDescrizioneMagnetotermici.Width = 152;
            // 
            // colUbicazioneMagnetotermici
            // 
            this.colUbicazioneMagnetotermici.Caption = "Ubicazione";
            this.colUbicazioneMagnetotermici.FieldName = "Ubicazione";
            this.colUbicazioneMagnetotermici.Name = "colUbicazioneMagnetotermici";
            this.colUbicazioneMagnetotermici.Visible = true;
            this.colUbicazioneMagnetotermici.VisibleIndex = 1;
            this.colUbicazioneMagnetotermici.Width = 143;
            // 
            // colSiglaMagnetotermici
            // 
            this.colSiglaMagnetotermici.Caption = "Sigla";
            this.colSiglaMagnetotermici.FieldName = "Sigla";
            this.colSiglaMagnetotermici.Name = "colSiglaMagnetotermici";
            this.colSiglaMagnetotermici.Visible = true;
            this.colSiglaMagnetotermici.VisibleIndex = 2;
            this.colSiglaMagnetotermici.Width = 79;
            // 
            // btnRemMagnetotermico
            // 
            this.btnRemMagnetotermico.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnRemMagnetotermico.Location = new System.Drawing.Point(528, 216);
            this.btnRemMagnetotermico.Name = "btnRemMagnetotermico";
            this.btnRemMagnetotermico.Size = new System.Drawing.Size(24, 24);
            this.btnRemMagnetotermico.TabIndex = 108;
            this.btnRemMagnetotermico.Text = "Rimuovi";
            this.btnRemMagnetotermico.ToolTip = "Rimuovi interruttore";
            this.btnRemMagnetotermico.Click += new System.EventHandler(this.btnRemMagnetotermico_Click);
            // 
            // btnAddMagnetotermico
            // 
            this.btnAddMagnetotermico.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddMagnetotermico.Location = new System.Drawing.Point(528, 152);
            this.btnAddMagnetotermico.Name = "btnAddMagnetotermico";
            this.btnAddMagnetotermico.Size = new System.Drawing.Size(24, 24);
            this.btnAddMagnetotermico.TabIndex = 107;
            this.btnAddMagnetotermico.Text = "Aggiungi";
            this.btnAddMagnetotermico.ToolTip = "Aggiungi interruttore";
            this.btnAddMagnetotermico.Click += new System.EventHandler(this.btnAddMagnetotermico_Click);
            // 
            // lblMagnetotermici
            // 
            this.lblMagnetotermici.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblMagnetotermici.Appearance.Options.UseForeColor = true;
            this.lblMagnetotermici.Appearance.Options.UseTextOptions = true;
            this.lblMagnetotermici.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMagnetotermici.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMagnetotermici.Location = new System.Drawing.Point(32, 152);
            this.lblMagnetotermici.Name = "lblMagnetotermici";
            this.lblMagnetotermici.Size = new System.Drawing.Size(104, 20);
            this.lblMagnetotermici.TabIndex = 106;
            this.lblMagnetotermici.Text = "Magnetotermici";
            // 
            // gridCtrlFusibili
            // 
            this.gridCtrlFusibili.Location = new System.Drawing.Point(144, 248);
            this.gridCtrlFusibili.MainView = this.gridViewFusibili;
            this.gridCtrlFusibili.Name = "gridCtrlFusibili";
            this.gridCtrlFusibili.Size = new System.Drawing.Size(376, 88);
            this.gridCtrlFusibili.TabIndex = 113;
            this.gridCtrlFusibili.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFusibili});
            // 
            // gridViewFusibili
            // 
            this.gridViewFusibili.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewFusibili.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewFusibili.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneFusibili,
            this.colUbicazioneFusibili,
            this.colSiglaFusibili});
            this.gridViewFusibili.GridControl = this.gridCtrlFusibili;
            this.gridViewFusibili.Name = "gridViewFusibili";
            this.gridViewFusibili.OptionsView.ShowGroupPanel = false;
            this.gridViewFusibili.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneFusibili
            // 
            this.colDescrizioneFusibili.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizioneFusibili.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizioneFusibili.Caption = "Descrizione";
            this.colDescrizioneFusibili.FieldName = "Descrizione";
            this.colDescrizioneFusibili.Name = "colDescrizioneFusibili";
            this.colDescrizioneFusibili.Visible = true;
            this.colDescrizioneFusibili.VisibleIndex = 0;
            this.colDescrizioneFusibili.Width = 152;
            // 
            // colUbicazioneFusibili
            // 
            this.colUbicazioneFusibili.Caption = "Ubicazione";
            this.colUbicazioneFusibili.FieldName = "Ubicazione";
            this.colUbicazioneFusibili.Name = "colUbicazioneFusibili";
            this.colUbicazioneFusibili.Visible = true;
            this.colUbicazioneFusibili.VisibleIndex = 1;
            this.colUbicazioneFusibili.Width = 143;
            // 
            // colSiglaFusibili
            // 
            this.colSiglaFusibili.Caption = "Sigla";
            this.colSiglaFusibili.FieldName = "Sigla";
            this.colSiglaFusibili.Name = "colSiglaFusibili";
            this.colSiglaFusibili.Visible = true;
            this.colSiglaFusibili.VisibleIndex = 2;
            this.colSiglaFusibili.Width = 79;
            // 
            // btnRemFusibile
            // 
            this.btnRemFusibile.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnRemFusibile.Location = new System.Drawing.Point(528, 312);
            this.btnRemFusibile.Name = "btnRemFusibile";
            this.btnRemFusibile.Size = new System.Drawing.Size(24, 24);
            this.btnRemFusibile.TabIndex = 112;
            this.btnRemFusibile.Text = "Rimuovi";
            this.btnRemFusibile.ToolTip = "Rimuovi fusibile";
            this.btnRemFusibile.Click += new System.EventHandler(this.btnRemFusibile_Click);
            // 
            // btnAddFusibile
            // 
            this.btnAddFusibile.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddFusibile.Location = new System.Drawing.Point(528, 248);
            this.btnAddFusibile.Name = "btnAddFusibile";
            this.btnAddFusibile.Size = new System.Drawing.Size(24, 24);
            this.btnAddFusibile.TabIndex = 111;
            this.btnAddFusibile.Text = "Aggiungi";
            this.btnAddFusibile.ToolTip = "Aggiungi fusibile";
            this.btnAddFusibile.Click += new System.EventHandler(this.btnAddFusibile_Click);
            // 
            // lblFusibili
            // 
            this.lblFusibili.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblFusibili.Appearance.Options.UseForeColor = true;
            this.lblFusibili.Appearance.Options.UseTextOptions = true;
            this.lblFusibili.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFusibili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFusibili.Location = new System.Drawing.Point(32, 248);
            this.lblFusibili.Name = "lblFusibili";
            this.lblFusibili.Size = new System.Drawing.Size(104, 20);
            this.lblFusibili.TabIndex = 110;
            this.lblFusibili.Text = "Fusibili";
            // 
            // btnModificaDifferenziale
            // 
            this.btnModificaDifferenziale.ImageOptions.Image = Praticus.Properties.Resources.Dettagli;
            this.btnModificaDifferenziale.Location = new System.Drawing.Point(528, 88);
            this.btnModificaDifferenziale.Name = "btnModificaDifferenziale";
            this.btnModificaDifferenziale.Size = new System.Drawing.Size(24, 24);
            this.btnModificaDifferenziale.TabIndex = 114;
            this.btnModificaDifferenziale.Text = "Modifica";
            this.btnModificaDifferenziale.ToolTip = "Modifica interruttore";
            this.btnModificaDifferenziale.Click += new System.EventHandler(this.btnModificaDifferenziale_Click);
            // 
            // btnModificaMagnetotermico
            // 
            this.btnModificaMagnetotermico.ImageOptions.Image = Praticus.Properties.Resources.Dettagli;
            this.btnModificaMagnetotermico.Location = new System.Drawing.Point(528, 184);
            this.btnModificaMagnetotermico.Name = "btnModificaMagnetotermico";
            this.btnModificaMagnetotermico.Size = new System.Drawing.Size(24, 24);
            this.btnModificaMagnetotermico.TabIndex = 115;
            this.btnModificaMagnetotermico.Text = "Modifica";
            this.btnModificaMagnetotermico.ToolTip = "Modifica interruttore";
            this.btnModificaMagnetotermico.Click += new System.EventHandler(this.btnModificaMagnetotermico_Click);
            // 
            // btnModificaFusibile
            // 
            this.btnModificaFusibile.ImageOptions.Image = Praticus.Properties.Resources.Dettagli;
            this.btnModificaFusibile.Location = new System.Drawing.Point(528, 280);
            this.btnModificaFusibile.Name = "btnModificaFusibile";
            this.btnModificaFusibile.Size = new System.Drawing.Size(24, 24);
            this.btnModificaFusibile.TabIndex = 116;
            this.btnModificaFusibile.Text = "Modifica";
            this.btnModificaFusibile.ToolTip = "Modifica interruttore";
            this.btnModificaFusibile.Click += new System.EventHandler(this.btnModificaFusibile_Click);
            // 
            // CtrlCircuito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlCircuito";
            this.Size = new System.Drawing.Size(633, 397);
            this.Titolo = "Circuito";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCircuito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDifferenziali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDifferenziali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMagnetotermici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMagnetotermici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlFusibili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFusibili)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtSigla;
        private DevExpress.XtraEditors.LabelControl lbldescrizione;
        private DevExpress.XtraEditors.TextEdit txtNomeCircuito;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LabelControl lblMateriale;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupMateriali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridCtrlDifferenziali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDifferenziali;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneDifferenziali;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicazioneDifferenziali;
        private DevExpress.XtraGrid.Columns.GridColumn colSiglaDifferenziali;
        private DevExpress.XtraEditors.SimpleButton btnRemDifferenziale;
        private DevExpress.XtraEditors.SimpleButton btnAddDifferenziale;
        private DevExpress.XtraGrid.GridControl gridCtrlMagnetotermici;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMagnetotermici;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneMagnetotermici;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicazioneMagnetotermici;
        private DevExpress.XtraGrid.Columns.GridColumn colSiglaMagnetotermici;
        private DevExpress.XtraEditors.SimpleButton btnRemMagnetotermico;
        private DevExpress.XtraEditors.SimpleButton btnAddMagnetotermico;
        private DevExpress.XtraEditors.LabelControl lblMagnetotermici;
        private DevExpress.XtraGrid.GridControl gridCtrlFusibili;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFusibili;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneFusibili;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicazioneFusibili;
        private DevExpress.XtraGrid.Columns.GridColumn colSiglaFusibili;
        private DevExpress.XtraEditors.SimpleButton btnRemFusibile;
        private DevExpress.XtraEditors.SimpleButton btnAddFusibile;
        private DevExpress.XtraEditors.LabelControl lblFusibili;
        private DevExpress.XtraEditors.SimpleButton btnModificaFusibile;
        private DevExpress.XtraEditors.SimpleButton btnModificaMagnetotermico;
        private DevExpress.XtraEditors.SimpleButton btnModificaDifferenziale;
    }
}
