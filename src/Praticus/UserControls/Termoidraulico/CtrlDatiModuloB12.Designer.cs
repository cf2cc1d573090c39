using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlDatiModuloB12
    {
        private DevExpress.XtraEditors.StyleController styleControllerCampo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoGrassetto = new DevExpress.XtraEditors.StyleController();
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
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            this.pnlContent = new TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDettagliProvaPositiva = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagliEsitoNegativo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblMatricolaContatore = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoImpianto = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlAzioniEsitoPositivo = new DevExpress.XtraGrid.GridControl();
            this.gridViewAzioniEsitoPositivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelezionatoEsitoPositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoEsitoPositivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcDescrizioneEsitoPositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEsitoPositivo = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlAzioniEsitoNegativo = new DevExpress.XtraGrid.GridControl();
            this.gridViewAzioniEsitoNegativo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelezionatoNegativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoPreliminari = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMatricolaContatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuntoDiRiconsegna = new DevExpress.XtraEditors.TextEdit();
            this.txtTipoImpianto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRegolaTecnica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateProva = new DevExpress.XtraEditors.DateEdit();
            this.toolTipErroreValore = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
            this.pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAzioniEsitoPositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAzioniEsitoPositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoEsitoPositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAzioniEsitoNegativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAzioniEsitoNegativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoPreliminari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuntoDiRiconsegna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoImpianto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegolaTecnica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMainCentrale);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(792, 300);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTitolo.Appearance.Options.UseFont = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampoGrassetto
            // 
            this.styleControllerCampoGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampoGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampoGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerCampoGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerCampoEvidenziato
            // 
            this.styleControllerCampoEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerCampoEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerCampoEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerCampoEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampoEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerCampo
            // 
            this.styleControllerCampo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampo.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaGrassetto
            // 
            this.styleControllerEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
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
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "file_cad";
            this.openFileDialog.Filter = "Tutti i file CAD (*.dxf,*.dwg)|*.dxf;*.dwg|File DWG (*.dwg)|*.dwg|File DXF (*.dxf)|*.dxf";
            this.openFileDialog.Title = "Seleziona il file CAD per la tavola";
            // 
            // pnlMainCentrale
            // 
            this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainCentrale.Controls.Add(this.pnlContent);
            this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCentrale.Name = "pnlMainCentrale";
            this.pnlMainCentrale.Size = new System.Drawing.Size(792, 300);
            this.pnlMainCentrale.TabIndex = 0;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.labelControl1);
            this.pnlContent.Controls.Add(this.btnDettagliProvaPositiva);
            this.pnlContent.Controls.Add(this.btnDettagliEsitoNegativo);
            this.pnlContent.Controls.Add(this.labelControl7);
            this.pnlContent.Controls.Add(this.lblMatricolaContatore);
            this.pnlContent.Controls.Add(this.lblTipoImpianto);
            this.pnlContent.Controls.Add(this.gridCtrlAzioniEsitoPositivo);
            this.pnlContent.Controls.Add(this.lblEsitoPositivo);
            this.pnlContent.Controls.Add(this.gridCtrlAzioniEsitoNegativo);
            this.pnlContent.Controls.Add(this.labelControl8);
            this.pnlContent.Controls.Add(this.txtMatricolaContatore);
            this.pnlContent.Controls.Add(this.labelControl6);
            this.pnlContent.Controls.Add(this.txtPuntoDiRiconsegna);
            this.pnlContent.Controls.Add(this.txtTipoImpianto);
            this.pnlContent.Controls.Add(this.txtRegolaTecnica);
            this.pnlContent.Controls.Add(this.dateProva);
            this.pnlContent.Location = new System.Drawing.Point(8, 8);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(776, 280);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Title = "Dati del modulo B/12";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(384, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 22);
            this.labelControl1.StyleController = this.styleControllerEtichetta;
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Data prova";
            // 
            // btnDettagliProvaPositiva
            // 
            this.btnDettagliProvaPositiva.ImageOptions.Image = Praticus.Properties.Resources.Dettagli;
            this.btnDettagliProvaPositiva.Location = new System.Drawing.Point(720, 104);
            this.btnDettagliProvaPositiva.Name = "btnDettagliProvaPositiva";
            this.btnDettagliProvaPositiva.Size = new System.Drawing.Size(24, 23);
            this.btnDettagliProvaPositiva.TabIndex = 5;
            this.btnDettagliProvaPositiva.Text = "Dettagli esito positivo";
            this.btnDettagliProvaPositiva.ToolTip = "Visualizza dettagli voce";
            this.btnDettagliProvaPositiva.Click += new System.EventHandler(this.btnDettagliProvaPositiva_Click);
            // 
            // btnDettagliEsitoNegativo
            // 
            this.btnDettagliEsitoNegativo.ImageOptions.Image = Praticus.Properties.Resources.Dettagli;
            this.btnDettagliEsitoNegativo.Location = new System.Drawing.Point(720, 192);
            this.btnDettagliEsitoNegativo.Name = "btnDettagliEsitoNegativo";
            this.btnDettagliEsitoNegativo.Size = new System.Drawing.Size(24, 23);
            this.btnDettagliEsitoNegativo.TabIndex = 6;
            this.btnDettagliEsitoNegativo.Text = "Dettagli esito negativo";
            this.btnDettagliEsitoNegativo.ToolTip = "Visualizza dettagli voce";
            this.btnDettagliEsitoNegativo.Click += new System.EventHandler(this.btnDettagliEsitoNegativo_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(16, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(168, 22);
            this.labelControl7.StyleController = this.styleControllerEtichetta;
            this.labelControl7.TabIndex = 31;
            this.labelControl7.Text = "Regola tecnica";
            // 
            // lblMatricolaContatore
            // 
            this.lblMatricolaContatore.Appearance.Options.UseTextOptions = true;
            this.lblMatricolaContatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMatricolaContatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMatricolaContatore.Location = new System.Drawing.Point(392, 80);
            this.lblMatricolaContatore.Name = "lblMatricolaContatore";
            this.lblMatricolaContatore.Size = new System.Drawing.Size(88, 22);
            this.lblMatricolaContatore.StyleController = this.styleControllerEtichetta;
            this.lblMatricolaContatore.TabIndex = 20;
            this.lblMatricolaContatore.Text = "Matr. contatore";
            // 
            // lblTipoImpianto
            // 
            this.lblTipoImpianto.Appearance.Options.UseTextOptions = true;
            this.lblTipoImpianto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoImpianto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoImpianto.Location = new System.Drawing.Point(16, 56);
            this.lblTipoImpianto.Name = "lblTipoImpianto";
            this.lblTipoImpianto.Size = new System.Drawing.Size(168, 22);
            this.lblTipoImpianto.StyleController = this.styleControllerEtichetta;
            this.lblTipoImpianto.TabIndex = 21;
            this.lblTipoImpianto.Text = "Tipo di intervento";
            // 
            // gridCtrlAzioniEsitoPositivo
            // 
            this.gridCtrlAzioniEsitoPositivo.Location = new System.Drawing.Point(192, 104);
            this.gridCtrlAzioniEsitoPositivo.MainView = this.gridViewAzioniEsitoPositivo;
            this.gridCtrlAzioniEsitoPositivo.Name = "gridCtrlAzioniEsitoPositivo";
            this.gridCtrlAzioniEsitoPositivo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionatoEsitoPositivo});
            this.gridCtrlAzioniEsitoPositivo.Size = new System.Drawing.Size(520, 80);
            this.gridCtrlAzioniEsitoPositivo.TabIndex = 14;
            this.gridCtrlAzioniEsitoPositivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAzioniEsitoPositivo});
            // 
            // gridViewAzioniEsitoPositivo
            // 
            this.gridViewAzioniEsitoPositivo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAzioniEsitoPositivo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAzioniEsitoPositivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelezionatoEsitoPositivo,
            this.gcDescrizioneEsitoPositivo});
            this.gridViewAzioniEsitoPositivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewAzioniEsitoPositivo.GridControl = this.gridCtrlAzioniEsitoPositivo;
            this.gridViewAzioniEsitoPositivo.Name = "gridViewAzioniEsitoPositivo";
            this.gridViewAzioniEsitoPositivo.OptionsCustomization.AllowGroup = false;
            this.gridViewAzioniEsitoPositivo.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAzioniEsitoPositivo.OptionsDetail.ShowDetailTabs = false;
            this.gridViewAzioniEsitoPositivo.OptionsView.ShowDetailButtons = false;
            this.gridViewAzioniEsitoPositivo.OptionsView.ShowGroupPanel = false;
            this.gridViewAzioniEsitoPositivo.OptionsView.ShowIndicator = false;
            this.gridViewAzioniEsitoPositivo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAzioniEsitoPositivo_CellValueChanged);
            // 
            // gcSelezionatoEsitoPositivo
            // 
            this.gcSelezionatoEsitoPositivo.Caption = " ";
            this.gcSelezionatoEsitoPositivo.ColumnEdit = this.repSelezionatoEsitoPositivo;
            this.gcSelezionatoEsitoPositivo.FieldName = "Selezionato";
            this.gcSelezionatoEsitoPositivo.MaxWidth = 30;
            this.gcSelezionatoEsitoPositivo.MinWidth = 30;
            this.gcSelezionatoEsitoPositivo.Name = "gcSelezionatoEsitoPositivo";
            this.gcSelezionatoEsitoPositivo.Visible = true;
            this.gcSelezionatoEsitoPositivo.VisibleIndex = 0;
            this.gcSelezionatoEsitoPositivo.Width = 30;
            // 
            // repSelezionatoEsitoPositivo
            // 
            this.repSelezionatoEsitoPositivo.AutoHeight = false;
            this.repSelezionatoEsitoPositivo.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionatoEsitoPositivo.ImageOptions.ImageChecked = Praticus.Properties.Resources.Selezionato;
            this.repSelezionatoEsitoPositivo.ImageOptions.ImageUnchecked = Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionatoEsitoPositivo.Name = "repSelezionatoEsitoPositivo";
            this.repSelezionatoEsitoPositivo.EditValueChanged += new System.EventHandler(this.repSelezionatoEsitoPositivo_EditValueChanged);
            // 
            // gcDescrizioneEsitoPositivo
            // 
            this.gcDescrizioneEsitoPositivo.Caption = "Descrizione";
            this.gcDescrizioneEsitoPositivo.FieldName = "Descrizione";
            this.gcDescrizioneEsitoPositivo.Name = "gcDescrizioneEsitoPositivo";
            this.gcDescrizioneEsitoPositivo.OptionsColumn.AllowEdit = false;
            this.gcDescrizioneEsitoPositivo.Visible = true;
            this.gcDescrizioneEsitoPositivo.VisibleIndex = 1;
            // 
            // lblEsitoPositivo
            // 
            this.lblEsitoPositivo.Appearance.Options.UseTextOptions = true;
            this.lblEsitoPositivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEsitoPositivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEsitoPositivo.Location = new System.Drawing.Point(8, 192);
            this.lblEsitoPositivo.Name = "lblEsitoPositivo";
            this.lblEsitoPositivo.Size = new System.Drawing.Size(176, 22);
            this.lblEsitoPositivo.StyleController = this.styleControllerEtichetta;
            this.lblEsitoPositivo.TabIndex = 29;
            this.lblEsitoPositivo.Text = "Esito negativo";
            // 
            // gridCtrlAzioniEsitoNegativo
            // 
            this.gridCtrlAzioniEsitoNegativo.Location = new System.Drawing.Point(192, 192);
            this.gridCtrlAzioniEsitoNegativo.MainView = this.gridViewAzioniEsitoNegativo;
            this.gridCtrlAzioniEsitoNegativo.Name = "gridCtrlAzioniEsitoNegativo";
            this.gridCtrlAzioniEsitoNegativo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionatoPreliminari});
            this.gridCtrlAzioniEsitoNegativo.Size = new System.Drawing.Size(520, 80);
            this.gridCtrlAzioniEsitoNegativo.TabIndex = 16;
            this.gridCtrlAzioniEsitoNegativo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAzioniEsitoNegativo});
            // 
            // gridViewAzioniEsitoNegativo
            // 
            this.gridViewAzioniEsitoNegativo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAzioniEsitoNegativo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAzioniEsitoNegativo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelezionatoNegativo,
            this.gcDescrizione});
            this.gridViewAzioniEsitoNegativo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewAzioniEsitoNegativo.GridControl = this.gridCtrlAzioniEsitoNegativo;
            this.gridViewAzioniEsitoNegativo.Name = "gridViewAzioniEsitoNegativo";
            this.gridViewAzioniEsitoNegativo.OptionsCustomization.AllowGroup = false;
            this.gridViewAzioniEsitoNegativo.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAzioniEsitoNegativo.OptionsDetail.ShowDetailTabs = false;
            this.gridViewAzioniEsitoNegativo.OptionsView.ShowDetailButtons = false;
            this.gridViewAzioniEsitoNegativo.OptionsView.ShowGroupPanel = false;
            this.gridViewAzioniEsitoNegativo.OptionsView.ShowIndicator = false;
            this.gridViewAzioniEsitoNegativo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAzioniEsitoNegativo_CellValueChanged);
            // 
            // gcSelezionatoNegativo
            // 
            this.gcSelezionatoNegativo.Caption = " ";
            this.gcSelezionatoNegativo.ColumnEdit = this.repSelezionatoPreliminari;
            this.gcSelezionatoNegativo.FieldName = "Selezionato";
            this.gcSelezionatoNegativo.MaxWidth = 30;
            this.gcSelezionatoNegativo.MinWidth = 30;
            this.gcSelezionatoNegativo.Name = "gcSelezionatoNegativo";
            this.gcSelezionatoNegativo.Visible = true;
            this.gcSelezionatoNegativo.VisibleIndex = 0;
            this.gcSelezionatoNegativo.Width = 30;
            // 
            // repSelezionatoPreliminari
            // 
            this.repSelezionatoPreliminari.AutoHeight = false;
            this.repSelezionatoPreliminari.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionatoPreliminari.ImageOptions.ImageChecked = Praticus.Properties.Resources.Selezionato;
            this.repSelezionatoPreliminari.ImageOptions.ImageUnchecked = Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionatoPreliminari.Name = "repSelezionatoPreliminari";
            this.repSelezionatoPreliminari.EditValueChanged += new System.EventHandler(this.repSelezionatoPreliminari_EditValueChanged);
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.FieldName = "Descrizione";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.OptionsColumn.AllowEdit = false;
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(8, 104);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(176, 22);
            this.labelControl8.StyleController = this.styleControllerEtichetta;
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "Esito positivo";
            // 
            // txtMatricolaContatore
            // 
            this.txtMatricolaContatore.Location = new System.Drawing.Point(488, 80);
            this.txtMatricolaContatore.Name = "txtMatricolaContatore";
            this.txtMatricolaContatore.Size = new System.Drawing.Size(224, 20);
            this.txtMatricolaContatore.StyleController = this.styleControllerCampo;
            this.txtMatricolaContatore.TabIndex = 13;
            this.txtMatricolaContatore.ToolTip = "Matricola del contatore";
            this.txtMatricolaContatore.EditValueChanged += new System.EventHandler(this.txtMatricolaContatore_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(16, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(168, 22);
            this.labelControl6.StyleController = this.styleControllerEtichetta;
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Codice punto di riconsegna";
            // 
            // txtPuntoDiRiconsegna
            // 
            this.txtPuntoDiRiconsegna.EditValue = "";
            this.txtPuntoDiRiconsegna.Location = new System.Drawing.Point(192, 80);
            this.txtPuntoDiRiconsegna.Name = "txtPuntoDiRiconsegna";
            this.txtPuntoDiRiconsegna.Size = new System.Drawing.Size(176, 20);
            this.txtPuntoDiRiconsegna.StyleController = this.styleControllerCampo;
            this.txtPuntoDiRiconsegna.TabIndex = 4;
            this.txtPuntoDiRiconsegna.ToolTip = "Codice punto di riconsegna";
            this.txtPuntoDiRiconsegna.EditValueChanged += new System.EventHandler(this.txtPuntoDiRiconsegna_EditValueChanged);
            // 
            // txtTipoImpianto
            // 
            this.txtTipoImpianto.Location = new System.Drawing.Point(192, 56);
            this.txtTipoImpianto.Name = "txtTipoImpianto";
            this.txtTipoImpianto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTipoImpianto.Properties.Items.AddRange(new object[] {
            "",
            "nuovo impianto",
            "trasformazione",
            "ampliamento",
            "manutenzione straordinaria",
            "altro"});
            this.txtTipoImpianto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtTipoImpianto.Size = new System.Drawing.Size(176, 20);
            this.txtTipoImpianto.StyleController = this.styleControllerCampo;
            this.txtTipoImpianto.TabIndex = 2;
            this.txtTipoImpianto.ToolTip = "Codice punto di riconsegna";
            this.txtTipoImpianto.EditValueChanged += new System.EventHandler(this.txtNormativaProvaTenuta_EditValueChanged);
            // 
            // txtRegolaTecnica
            // 
            this.txtRegolaTecnica.EditValue = "";
            this.txtRegolaTecnica.Location = new System.Drawing.Point(192, 32);
            this.txtRegolaTecnica.Name = "txtRegolaTecnica";
            this.txtRegolaTecnica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRegolaTecnica.Properties.Items.AddRange(new object[] {
            "UNI 7129-1",
            "UNI 11137",
            "UNI 8723",
            "UNI 11528",
            "UNI 9165",
            "UNI 9860"});
            this.txtRegolaTecnica.Size = new System.Drawing.Size(176, 20);
            this.txtRegolaTecnica.StyleController = this.styleControllerCampo;
            this.txtRegolaTecnica.TabIndex = 0;
            this.txtRegolaTecnica.ToolTip = "Regola tecnica";
            this.txtRegolaTecnica.EditValueChanged += new System.EventHandler(this.txtRegolaTecnica_EditValueChanged);
            // 
            // dateProva
            // 
            this.dateProva.EditValue = "";
            this.dateProva.Location = new System.Drawing.Point(488, 32);
            this.dateProva.Name = "dateProva";
            this.dateProva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProva.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateProva.Properties.Mask.EditMask = "";
            this.dateProva.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateProva.Size = new System.Drawing.Size(224, 20);
            this.dateProva.TabIndex = 1;
            this.dateProva.ToolTip = "Data della prova";
            this.dateProva.EditValueChanged += new System.EventHandler(this.dateProva_EditValueChanged);
            // 
            // toolTipErroreValore
            // 
            this.toolTipErroreValore.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipErroreValore.Appearance.BackColor2 = System.Drawing.SystemColors.Info;
            this.toolTipErroreValore.Appearance.ForeColor = System.Drawing.Color.Red;
            this.toolTipErroreValore.Appearance.Options.UseBackColor = true;
            this.toolTipErroreValore.Appearance.Options.UseForeColor = true;
            this.toolTipErroreValore.AutoPopDelay = 300000;
            this.toolTipErroreValore.Rounded = true;
            this.toolTipErroreValore.RoundRadius = 5;
            this.toolTipErroreValore.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // CtrlDatiModuloB12
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(788, 296);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiModuloB12";
            this.Size = new System.Drawing.Size(792, 300);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
            this.pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAzioniEsitoPositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAzioniEsitoPositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoEsitoPositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAzioniEsitoNegativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAzioniEsitoNegativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoPreliminari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuntoDiRiconsegna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoImpianto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegolaTecnica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
        private DevExpress.Utils.ToolTipController toolTipErroreValore;
        private TitledPanel pnlContent;
        private DevExpress.XtraEditors.LabelControl lblMatricolaContatore;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMatricolaContatore;
        private DevExpress.XtraEditors.TextEdit txtPuntoDiRiconsegna;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridCtrlAzioniEsitoPositivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAzioniEsitoPositivo;
        private DevExpress.XtraEditors.LabelControl lblEsitoPositivo;
        private DevExpress.XtraGrid.GridControl gridCtrlAzioniEsitoNegativo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAzioniEsitoNegativo;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelezionatoNegativo;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private DevExpress.XtraEditors.LabelControl lblTipoImpianto;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelezionatoEsitoPositivo;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneEsitoPositivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionatoEsitoPositivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionatoPreliminari;
        private DevExpress.XtraEditors.ComboBoxEdit txtTipoImpianto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnDettagliProvaPositiva;
        private DevExpress.XtraEditors.SimpleButton btnDettagliEsitoNegativo;
        private DevExpress.XtraEditors.ComboBoxEdit txtRegolaTecnica;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateProva;
    }
}
