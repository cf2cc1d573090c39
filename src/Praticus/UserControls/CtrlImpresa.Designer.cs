namespace Praticus.UserControls
{
    partial class CtrlImpresa
    {
        private Praticus.UserControls.StyleControllerManager styleControllerBackGroundObbligatorio2 = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController styleControllerBackReadOnlyChiaro = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoObbligatorio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoObbligatorioSfotndoBianco = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNoteTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerReadOnlyChiaro = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitleLayout = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitleNoteAzzurro = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitleSistema = new DevExpress.XtraEditors.StyleController();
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
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlImpresa));
            this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvaCommittenteInArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnApriArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvaTecnico = new DevExpress.XtraEditors.SimpleButton();
            this.pnlContentResponsabileTecnico = new App.Panels.TitledPanel(this.components);
            this.btnModifica = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlResponsabili = new DevExpress.XtraGrid.GridControl();
            this.gridViewResponsabili = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneEstesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnRemoveResponsabileTecnico = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiResponsabileTecnico = new DevExpress.XtraEditors.SimpleButton();
            this.lblElencoResponsabili = new DevExpress.XtraEditors.LabelControl();
            this.pnlContentDitta = new App.Panels.TitledPanel(this.components);
            this.btnRemLogo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLogo = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPECDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnReimpostaProvinciaImpreseArtigiane = new DevExpress.XtraEditors.SimpleButton();
            this.btnReimpostaProvinciaCCIAA = new DevExpress.XtraEditors.SimpleButton();
            this.txtRagioneSocialeDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtProvinciaDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtCAPDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoPortatile = new DevExpress.XtraEditors.TextEdit();
            this.cmbComuneDitta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnReimpostaComuneDitta = new DevExpress.XtraEditors.SimpleButton();
            this.txtNIscrCCIAA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtNIscrImpreseArtigiane = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettoreDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzoDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvinceCCIAA = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvinceArtigiane = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPIVADitta = new DevExpress.XtraEditors.TextEdit();
            this.pnlContentTitolare = new App.Panels.TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCopiaDaTitolare = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnResponsabileTecnico = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeTitolare = new DevExpress.XtraEditors.TextEdit();
            this.txtCognomeTitolare = new DevExpress.XtraEditors.TextEdit();
            this.txtCodiceFiscaleTitolare = new DevExpress.XtraEditors.TextEdit();
            this.cmbRuolo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnTitolare = new DevExpress.XtraEditors.SimpleButton();
            this.imgSelezionato = new DevExpress.Utils.ImageCollection(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnlyChiaro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoObbligatorioSfotndoBianco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBackReadOnlyChiaro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitleSistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitleLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoteTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitleNoteAzzurro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBackGroundObbligatorio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
            this.pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentResponsabileTecnico)).BeginInit();
            this.pnlContentResponsabileTecnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlResponsabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResponsabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentDitta)).BeginInit();
            this.pnlContentDitta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPECDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAPDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComuneDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrCCIAA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrImpreseArtigiane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettoreDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceCCIAA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceArtigiane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIVADitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentTitolare)).BeginInit();
            this.pnlContentTitolare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeTitolare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeTitolare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleTitolare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSelezionato)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMainCentrale);
            this.pnlMain.Size = new System.Drawing.Size(656, 531);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(656, 27);
            this.ctrlHeader1.Titolo = "Impresa";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampoObbligatorio
            // 
            this.styleControllerCampoObbligatorio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerCampoObbligatorio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerReadOnlyChiaro
            // 
            this.styleControllerReadOnlyChiaro.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnlyChiaro.Appearance.Options.UseFont = true;
            this.styleControllerReadOnlyChiaro.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnlyChiaro.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnlyChiaro.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnlyChiaro.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerReadOnlyChiaro.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerReadOnlyChiaro.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerReadOnlyChiaro.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnlyChiaro.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerReadOnlyChiaro.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnlyChiaro.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerReadOnlyChiaro.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnlyChiaro.AppearanceFocused.Options.UseFont = true;
            this.styleControllerReadOnlyChiaro.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnlyChiaro.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnlyChiaro.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerReadOnlyChiaro.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerCampoObbligatorioSfotndoBianco
            // 
            this.styleControllerCampoObbligatorioSfotndoBianco.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerCampoObbligatorioSfotndoBianco.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoObbligatorioSfotndoBianco.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerCampoObbligatorioSfotndoBianco.Appearance.Options.UseBackColor = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.Appearance.Options.UseFont = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.Appearance.Options.UseForeColor = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoObbligatorioSfotndoBianco.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerBackReadOnlyChiaro
            // 
            this.styleControllerBackReadOnlyChiaro.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerBackReadOnlyChiaro.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerBackReadOnlyChiaro.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerBackReadOnlyChiaro.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerBackReadOnlyChiaro.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerBackReadOnlyChiaro.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitleSistema
            // 
            this.styleControllerTitleSistema.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerTitleSistema.Appearance.Options.UseFont = true;
            this.styleControllerTitleSistema.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitleLayout
            // 
            this.styleControllerTitleLayout.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTitleLayout.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTitleLayout.Appearance.Options.UseFont = true;
            this.styleControllerTitleLayout.Appearance.Options.UseForeColor = true;
            this.styleControllerTitleLayout.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTitleLayout.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerTitleLayout.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTitleLayout.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerTitleLayout.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTitleLayout.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerTitleLayout.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTitleLayout.AppearanceFocused.Options.UseFont = true;
            this.styleControllerTitleLayout.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTitleLayout.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerNoteTitolo
            // 
            this.styleControllerNoteTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerNoteTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitleNoteAzzurro
            // 
            this.styleControllerTitleNoteAzzurro.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerTitleNoteAzzurro.Appearance.Options.UseFont = true;
            this.styleControllerTitleNoteAzzurro.Appearance.Options.UseForeColor = true;
            // 
            // pnlMainCentrale
            // 
            this.pnlMainCentrale.AllowDrop = true;
            this.pnlMainCentrale.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainCentrale.Controls.Add(this.btnSalvaCommittenteInArchivio);
            this.pnlMainCentrale.Controls.Add(this.btnApriArchivio);
            this.pnlMainCentrale.Controls.Add(this.btnSalvaTecnico);
            this.pnlMainCentrale.Controls.Add(this.pnlContentResponsabileTecnico);
            this.pnlMainCentrale.Controls.Add(this.pnlContentDitta);
            this.pnlMainCentrale.Controls.Add(this.pnlContentTitolare);
            this.pnlMainCentrale.Controls.Add(this.btnTitolare);
            this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCentrale.Name = "pnlMainCentrale";
            this.pnlMainCentrale.Size = new System.Drawing.Size(648, 528);
            this.pnlMainCentrale.TabIndex = 0;
            this.pnlMainCentrale.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelControl1_DragDrop);
            this.pnlMainCentrale.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControl1_DragEnter);
            // 
            // btnSalvaCommittenteInArchivio
            // 
            this.btnSalvaCommittenteInArchivio.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSalvaCommittenteInArchivio.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaInArchivio;
            this.btnSalvaCommittenteInArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalvaCommittenteInArchivio.Location = new System.Drawing.Point(624, 72);
            this.btnSalvaCommittenteInArchivio.Name = "btnSalvaCommittenteInArchivio";
            this.btnSalvaCommittenteInArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnSalvaCommittenteInArchivio, null);
            this.btnSalvaCommittenteInArchivio.TabIndex = 23;
            this.btnSalvaCommittenteInArchivio.ToolTip = "Salva l\'impresa nell\'archivio delle imprese";
            this.btnSalvaCommittenteInArchivio.Click += new System.EventHandler(this.btnSalvaCommittenteInArchivio_Click);
            // 
            // btnApriArchivio
            // 
            this.btnApriArchivio.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnApriArchivio.ImageOptions.Image = ResFrmMain.ArchivioImprese;
            this.btnApriArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApriArchivio.Location = new System.Drawing.Point(624, 40);
            this.btnApriArchivio.Name = "btnApriArchivio";
            this.btnApriArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnApriArchivio, null);
            this.btnApriArchivio.TabIndex = 22;
            this.btnApriArchivio.ToolTip = "Apri l\'archivio delle imprese";
            this.btnApriArchivio.Click += new System.EventHandler(this.btnApriArchivio_Click);
            // 
            // btnSalvaTecnico
            // 
            this.btnSalvaTecnico.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSalvaTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaTecnico;
            this.btnSalvaTecnico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalvaTecnico.Location = new System.Drawing.Point(624, 8);
            this.btnSalvaTecnico.Name = "btnSalvaTecnico";
            this.btnSalvaTecnico.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnSalvaTecnico, null);
            toolTipItem1.Text = "Salva impresa di default";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSalvaTecnico.SuperTip = superToolTip1;
            this.btnSalvaTecnico.TabIndex = 39;
            this.btnSalvaTecnico.Text = "Salva impresa di default";
            this.btnSalvaTecnico.Click += new System.EventHandler(this.btnSalvaTecnico_Click);
            // 
            // pnlContentResponsabileTecnico
            // 
            this.pnlContentResponsabileTecnico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentResponsabileTecnico.Controls.Add(this.btnModifica);
            this.pnlContentResponsabileTecnico.Controls.Add(this.gridCtrlResponsabili);
            this.pnlContentResponsabileTecnico.Controls.Add(this.btnRemoveResponsabileTecnico);
            this.pnlContentResponsabileTecnico.Controls.Add(this.btnAggiungiResponsabileTecnico);
            this.pnlContentResponsabileTecnico.Controls.Add(this.lblElencoResponsabili);
            this.pnlContentResponsabileTecnico.Location = new System.Drawing.Point(32, 400);
            this.pnlContentResponsabileTecnico.Name = "pnlContentResponsabileTecnico";
            this.pnlContentResponsabileTecnico.PanelLineStyleController = null;
            this.pnlContentResponsabileTecnico.Size = new System.Drawing.Size(584, 128);
            this.pnlContentResponsabileTecnico.TabIndex = 4;
            this.pnlContentResponsabileTecnico.Title = "Responsabile tecnico";
            this.pnlContentResponsabileTecnico.TitleStyleController = null;
            this.pnlContentResponsabileTecnico.UseDefaultStyle = true;
            // 
            // btnModifica
            // 
            this.btnModifica.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnModifica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnModifica.Location = new System.Drawing.Point(552, 96);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnModifica, null);
            this.btnModifica.TabIndex = 80;
            this.btnModifica.Text = "Modifica responsabile";
            this.btnModifica.ToolTip = "Modifica";
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            // 
            // gridCtrlResponsabili
            // 
            this.gridCtrlResponsabili.Location = new System.Drawing.Point(128, 32);
            this.gridCtrlResponsabili.MainView = this.gridViewResponsabili;
            this.gridCtrlResponsabili.Name = "gridCtrlResponsabili";
            this.gridCtrlResponsabili.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionatoCheck});
            this.gridCtrlResponsabili.Size = new System.Drawing.Size(416, 90);
            this.gridCtrlResponsabili.TabIndex = 79;
            this.gridCtrlResponsabili.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResponsabili});
            // 
            // gridViewResponsabili
            // 
            this.gridViewResponsabili.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewResponsabili.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewResponsabili.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneEstesa,
            this.colSelezionato});
            this.gridViewResponsabili.GridControl = this.gridCtrlResponsabili;
            this.gridViewResponsabili.Name = "gridViewResponsabili";
            this.gridViewResponsabili.OptionsCustomization.AllowGroup = false;
            this.gridViewResponsabili.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewResponsabili.OptionsView.ShowGroupPanel = false;
            this.gridViewResponsabili.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Anagrafica, Ruolo e Abilitazioni";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.OptionsColumn.AllowEdit = false;
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 1;
            this.colDescrizioneEstesa.Width = 385;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "   ";
            this.colSelezionato.ColumnEdit = this.repSelezionatoCheck;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 29;
            // 
            // repSelezionatoCheck
            // 
            this.repSelezionatoCheck.AutoHeight = false;
            this.repSelezionatoCheck.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionatoCheck.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionatoCheck.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionatoCheck.Name = "repSelezionatoCheck";
            // 
            // btnRemoveResponsabileTecnico
            // 
            this.btnRemoveResponsabileTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveResponsabileTecnico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemoveResponsabileTecnico.Location = new System.Drawing.Point(552, 64);
            this.btnRemoveResponsabileTecnico.Name = "btnRemoveResponsabileTecnico";
            this.btnRemoveResponsabileTecnico.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnRemoveResponsabileTecnico, null);
            this.btnRemoveResponsabileTecnico.TabIndex = 78;
            this.btnRemoveResponsabileTecnico.Text = "Rimuovi";
            this.btnRemoveResponsabileTecnico.ToolTip = "Rimuovi";
            this.btnRemoveResponsabileTecnico.Click += new System.EventHandler(this.btnRemoveResponsabileTecnico_Click);
            // 
            // btnAggiungiResponsabileTecnico
            // 
            this.btnAggiungiResponsabileTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiResponsabileTecnico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiResponsabileTecnico.Location = new System.Drawing.Point(552, 32);
            this.btnAggiungiResponsabileTecnico.Name = "btnAggiungiResponsabileTecnico";
            this.btnAggiungiResponsabileTecnico.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnAggiungiResponsabileTecnico, null);
            this.btnAggiungiResponsabileTecnico.TabIndex = 77;
            this.btnAggiungiResponsabileTecnico.Text = "Aggiungi";
            this.btnAggiungiResponsabileTecnico.ToolTip = "Aggiungi";
            this.btnAggiungiResponsabileTecnico.Click += new System.EventHandler(this.btnAggiungiResponsabileTecnico_Click);
            // 
            // lblElencoResponsabili
            // 
            this.lblElencoResponsabili.Appearance.Options.UseTextOptions = true;
            this.lblElencoResponsabili.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblElencoResponsabili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblElencoResponsabili.Location = new System.Drawing.Point(16, 32);
            this.lblElencoResponsabili.Name = "lblElencoResponsabili";
            this.lblElencoResponsabili.Size = new System.Drawing.Size(104, 20);
            this.lblElencoResponsabili.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.lblElencoResponsabili, this.styleControllerNoteTitolo);
            this.lblElencoResponsabili.TabIndex = 75;
            this.lblElencoResponsabili.Text = "Responsabili";
            // 
            // pnlContentDitta
            // 
            this.pnlContentDitta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentDitta.Controls.Add(this.btnRemLogo);
            this.pnlContentDitta.Controls.Add(this.btnAddLogo);
            this.pnlContentDitta.Controls.Add(this.picLogo);
            this.pnlContentDitta.Controls.Add(this.label1);
            this.pnlContentDitta.Controls.Add(this.txtPECDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl13);
            this.pnlContentDitta.Controls.Add(this.btnReimpostaProvinciaImpreseArtigiane);
            this.pnlContentDitta.Controls.Add(this.btnReimpostaProvinciaCCIAA);
            this.pnlContentDitta.Controls.Add(this.txtRagioneSocialeDitta);
            this.pnlContentDitta.Controls.Add(this.txtProvinciaDitta);
            this.pnlContentDitta.Controls.Add(this.txtCAPDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl17);
            this.pnlContentDitta.Controls.Add(this.txtTelefonoPortatile);
            this.pnlContentDitta.Controls.Add(this.cmbComuneDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl16);
            this.pnlContentDitta.Controls.Add(this.labelControl15);
            this.pnlContentDitta.Controls.Add(this.labelControl33);
            this.pnlContentDitta.Controls.Add(this.labelControl14);
            this.pnlContentDitta.Controls.Add(this.txtTelefonoDitta);
            this.pnlContentDitta.Controls.Add(this.txtEmailDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl12);
            this.pnlContentDitta.Controls.Add(this.btnReimpostaComuneDitta);
            this.pnlContentDitta.Controls.Add(this.txtNIscrCCIAA);
            this.pnlContentDitta.Controls.Add(this.labelControl11);
            this.pnlContentDitta.Controls.Add(this.txtNIscrImpreseArtigiane);
            this.pnlContentDitta.Controls.Add(this.labelControl10);
            this.pnlContentDitta.Controls.Add(this.txtSettoreDitta);
            this.pnlContentDitta.Controls.Add(this.txtIndirizzoDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl9);
            this.pnlContentDitta.Controls.Add(this.labelControl8);
            this.pnlContentDitta.Controls.Add(this.cmbProvinceCCIAA);
            this.pnlContentDitta.Controls.Add(this.labelControl32);
            this.pnlContentDitta.Controls.Add(this.labelControl7);
            this.pnlContentDitta.Controls.Add(this.cmbProvinceArtigiane);
            this.pnlContentDitta.Controls.Add(this.labelControl6);
            this.pnlContentDitta.Controls.Add(this.labelControl5);
            this.pnlContentDitta.Controls.Add(this.txtPIVADitta);
            this.pnlContentDitta.Location = new System.Drawing.Point(32, 96);
            this.pnlContentDitta.Name = "pnlContentDitta";
            this.pnlContentDitta.PanelLineStyleController = null;
            this.pnlContentDitta.Size = new System.Drawing.Size(584, 296);
            this.pnlContentDitta.TabIndex = 3;
            this.pnlContentDitta.Title = "Ditta";
            this.pnlContentDitta.TitleStyleController = null;
            this.pnlContentDitta.UseDefaultStyle = true;
            // 
            // btnRemLogo
            // 
            this.btnRemLogo.ImageOptions.Image = global::Praticus.Properties.Resources.EliminaSfondo;
            this.btnRemLogo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemLogo.Location = new System.Drawing.Point(552, 208);
            this.btnRemLogo.Name = "btnRemLogo";
            this.btnRemLogo.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnRemLogo, null);
            this.btnRemLogo.TabIndex = 76;
            this.btnRemLogo.Text = "Rimuovi logo";
            this.btnRemLogo.Click += new System.EventHandler(this.btnRemLogo_Click);
            // 
            // btnAddLogo
            // 
            this.btnAddLogo.ImageOptions.Image = global::Praticus.Properties.Resources.ApriDisegno;
            this.btnAddLogo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddLogo.Location = new System.Drawing.Point(552, 176);
            this.btnAddLogo.Name = "btnAddLogo";
            this.btnAddLogo.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnAddLogo, null);
            this.btnAddLogo.TabIndex = 75;
            this.btnAddLogo.Text = "Aggiungi immagine";
            this.btnAddLogo.Click += new System.EventHandler(this.btnAddLogo_Click);
            // 
            // picLogo
            // 
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(376, 176);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.NullText = "Immagine non inserita";
            this.picLogo.Properties.ShowMenu = false;
            this.picLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Size = new System.Drawing.Size(168, 112);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.picLogo, null);
            this.picLogo.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Appearance.Options.UseTextOptions = true;
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(336, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 20);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.label1, null);
            this.label1.TabIndex = 77;
            this.label1.Text = "Logo";
            // 
            // txtPECDitta
            // 
            this.txtPECDitta.Location = new System.Drawing.Point(376, 152);
            this.txtPECDitta.Name = "txtPECDitta";
            this.txtPECDitta.Size = new System.Drawing.Size(168, 20);
            this.txtPECDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtPECDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtPECDitta.TabIndex = 11;
            this.txtPECDitta.ToolTip = "PEC";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(320, 152);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 20);
            this.labelControl13.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl13, this.styleControllerNoteTitolo);
            this.labelControl13.TabIndex = 74;
            this.labelControl13.Text = "PEC";
            // 
            // btnReimpostaProvinciaImpreseArtigiane
            // 
            this.btnReimpostaProvinciaImpreseArtigiane.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaProvinciaImpreseArtigiane.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReimpostaProvinciaImpreseArtigiane.Location = new System.Drawing.Point(312, 248);
            this.btnReimpostaProvinciaImpreseArtigiane.Name = "btnReimpostaProvinciaImpreseArtigiane";
            this.btnReimpostaProvinciaImpreseArtigiane.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnReimpostaProvinciaImpreseArtigiane, null);
            toolTipItem3.Text = "Reimposta";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnReimpostaProvinciaImpreseArtigiane.SuperTip = superToolTip3;
            this.btnReimpostaProvinciaImpreseArtigiane.TabIndex = 17;
            this.btnReimpostaProvinciaImpreseArtigiane.Text = "Reimposta";
            this.btnReimpostaProvinciaImpreseArtigiane.Click += new System.EventHandler(this.btnReimpostaProvinciaImpreseArtigiane_Click);
            // 
            // btnReimpostaProvinciaCCIAA
            // 
            this.btnReimpostaProvinciaCCIAA.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaProvinciaCCIAA.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReimpostaProvinciaCCIAA.Location = new System.Drawing.Point(312, 200);
            this.btnReimpostaProvinciaCCIAA.Name = "btnReimpostaProvinciaCCIAA";
            this.btnReimpostaProvinciaCCIAA.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnReimpostaProvinciaCCIAA, null);
            toolTipItem5.Text = "Reimposta";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnReimpostaProvinciaCCIAA.SuperTip = superToolTip5;
            this.btnReimpostaProvinciaCCIAA.TabIndex = 14;
            this.btnReimpostaProvinciaCCIAA.Text = "Reimposta";
            this.btnReimpostaProvinciaCCIAA.Click += new System.EventHandler(this.btnReimpostaProvinciaCCIAA_Click);
            // 
            // txtRagioneSocialeDitta
            // 
            this.txtRagioneSocialeDitta.Location = new System.Drawing.Point(128, 32);
            this.txtRagioneSocialeDitta.Name = "txtRagioneSocialeDitta";
            this.txtRagioneSocialeDitta.Size = new System.Drawing.Size(416, 20);
            this.txtRagioneSocialeDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtRagioneSocialeDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtRagioneSocialeDitta.TabIndex = 0;
            this.txtRagioneSocialeDitta.ToolTip = "Ragione Sociale";
            // 
            // txtProvinciaDitta
            // 
            this.txtProvinciaDitta.Location = new System.Drawing.Point(376, 104);
            this.txtProvinciaDitta.Name = "txtProvinciaDitta";
            this.txtProvinciaDitta.Properties.ReadOnly = true;
            this.txtProvinciaDitta.Size = new System.Drawing.Size(40, 20);
            this.txtProvinciaDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtProvinciaDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtProvinciaDitta.TabIndex = 4;
            this.txtProvinciaDitta.ToolTip = "Provincia";
            // 
            // txtCAPDitta
            // 
            this.txtCAPDitta.Location = new System.Drawing.Point(456, 104);
            this.txtCAPDitta.Name = "txtCAPDitta";
            this.txtCAPDitta.Properties.Mask.EditMask = "\\d{5}";
            this.txtCAPDitta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCAPDitta.Properties.Mask.ShowPlaceHolders = false;
            this.txtCAPDitta.Properties.MaxLength = 5;
            this.txtCAPDitta.Size = new System.Drawing.Size(88, 20);
            this.txtCAPDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtCAPDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtCAPDitta.TabIndex = 5;
            this.txtCAPDitta.ToolTip = "CAP";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(80, 272);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 20);
            this.labelControl17.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl17, this.styleControllerNoteTitolo);
            this.labelControl17.TabIndex = 29;
            this.labelControl17.Text = "N.Iscr.";
            // 
            // txtTelefonoPortatile
            // 
            this.txtTelefonoPortatile.Location = new System.Drawing.Point(376, 128);
            this.txtTelefonoPortatile.Name = "txtTelefonoPortatile";
            this.txtTelefonoPortatile.Size = new System.Drawing.Size(168, 20);
            this.txtTelefonoPortatile.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtTelefonoPortatile, this.styleControllerBackReadOnlyChiaro);
            this.txtTelefonoPortatile.TabIndex = 8;
            this.txtTelefonoPortatile.ToolTip = "Telefono cellulare";
            // 
            // cmbComuneDitta
            // 
            this.cmbComuneDitta.Location = new System.Drawing.Point(128, 104);
            this.cmbComuneDitta.Name = "cmbComuneDitta";
            this.cmbComuneDitta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComuneDitta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbComuneDitta.Properties.DisplayMember = "Nome";
            this.cmbComuneDitta.Properties.NullText = "";
            this.cmbComuneDitta.Properties.PopupWidth = 300;
            this.cmbComuneDitta.Size = new System.Drawing.Size(176, 20);
            this.cmbComuneDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.cmbComuneDitta, this.styleControllerBackReadOnlyChiaro);
            this.cmbComuneDitta.TabIndex = 3;
            this.cmbComuneDitta.ToolTip = "Comune";
            this.cmbComuneDitta.EditValueChanged += new System.EventHandler(this.cmbComuneDitta_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(24, 248);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(96, 20);
            this.labelControl16.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl16, this.styleControllerNoteTitolo);
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "Albo provinciale";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(8, 202);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(112, 20);
            this.labelControl15.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl15, this.styleControllerNoteTitolo);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "C.C.I.A.A.";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Location = new System.Drawing.Point(320, 128);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 20);
            this.labelControl33.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl33, this.styleControllerNoteTitolo);
            this.labelControl33.TabIndex = 72;
            this.labelControl33.Text = "Cellulare";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(80, 224);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 20);
            this.labelControl14.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl14, this.styleControllerNoteTitolo);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "N.Iscr.";
            // 
            // txtTelefonoDitta
            // 
            this.txtTelefonoDitta.Location = new System.Drawing.Point(128, 128);
            this.txtTelefonoDitta.Name = "txtTelefonoDitta";
            this.txtTelefonoDitta.Size = new System.Drawing.Size(176, 20);
            this.txtTelefonoDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtTelefonoDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtTelefonoDitta.TabIndex = 7;
            this.txtTelefonoDitta.ToolTip = "Telefono";
            // 
            // txtEmailDitta
            // 
            this.txtEmailDitta.Location = new System.Drawing.Point(128, 152);
            this.txtEmailDitta.Name = "txtEmailDitta";
            this.txtEmailDitta.Size = new System.Drawing.Size(176, 20);
            this.txtEmailDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtEmailDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtEmailDitta.TabIndex = 10;
            this.txtEmailDitta.ToolTip = "E-mail";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(64, 152);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(56, 20);
            this.labelControl12.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl12, this.styleControllerNoteTitolo);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "E-mail";
            // 
            // btnReimpostaComuneDitta
            // 
            this.btnReimpostaComuneDitta.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaComuneDitta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReimpostaComuneDitta.Location = new System.Drawing.Point(552, 104);
            this.btnReimpostaComuneDitta.Name = "btnReimpostaComuneDitta";
            this.btnReimpostaComuneDitta.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnReimpostaComuneDitta, null);
            toolTipItem7.Text = "Reimposta";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnReimpostaComuneDitta.SuperTip = superToolTip7;
            this.btnReimpostaComuneDitta.TabIndex = 6;
            this.btnReimpostaComuneDitta.Text = "Reimposta";
            this.btnReimpostaComuneDitta.Click += new System.EventHandler(this.btnReimpostaComuneDitta_Click);
            // 
            // txtNIscrCCIAA
            // 
            this.txtNIscrCCIAA.Location = new System.Drawing.Point(128, 224);
            this.txtNIscrCCIAA.Name = "txtNIscrCCIAA";
            this.txtNIscrCCIAA.Size = new System.Drawing.Size(176, 20);
            this.txtNIscrCCIAA.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtNIscrCCIAA, this.styleControllerBackReadOnlyChiaro);
            toolTipItem9.Text = "Numero Iscrizione";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtNIscrCCIAA.SuperTip = superToolTip9;
            this.txtNIscrCCIAA.TabIndex = 15;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(8, 176);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(112, 20);
            this.labelControl11.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl11, this.styleControllerNoteTitolo);
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "Partita IVA";
            // 
            // txtNIscrImpreseArtigiane
            // 
            this.txtNIscrImpreseArtigiane.Location = new System.Drawing.Point(128, 272);
            this.txtNIscrImpreseArtigiane.Name = "txtNIscrImpreseArtigiane";
            this.txtNIscrImpreseArtigiane.Size = new System.Drawing.Size(176, 20);
            this.txtNIscrImpreseArtigiane.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtNIscrImpreseArtigiane, this.styleControllerBackReadOnlyChiaro);
            toolTipItem11.Text = "Numero Iscrizione";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtNIscrImpreseArtigiane.SuperTip = superToolTip11;
            this.txtNIscrImpreseArtigiane.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(8, 128);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(112, 20);
            this.labelControl10.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl10, this.styleControllerNoteTitolo);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Telefono";
            // 
            // txtSettoreDitta
            // 
            this.txtSettoreDitta.Location = new System.Drawing.Point(128, 56);
            this.txtSettoreDitta.Name = "txtSettoreDitta";
            this.txtSettoreDitta.Size = new System.Drawing.Size(416, 20);
            this.txtSettoreDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtSettoreDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtSettoreDitta.TabIndex = 1;
            this.txtSettoreDitta.ToolTip = "Settore in cui opera la ditta";
            // 
            // txtIndirizzoDitta
            // 
            this.txtIndirizzoDitta.Location = new System.Drawing.Point(128, 80);
            this.txtIndirizzoDitta.Name = "txtIndirizzoDitta";
            this.txtIndirizzoDitta.Size = new System.Drawing.Size(416, 20);
            this.txtIndirizzoDitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtIndirizzoDitta, this.styleControllerBackReadOnlyChiaro);
            this.txtIndirizzoDitta.TabIndex = 2;
            this.txtIndirizzoDitta.ToolTip = "Indirizzo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(424, 104);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 20);
            this.labelControl9.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl9, this.styleControllerNoteTitolo);
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Text = "CAP";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(320, 104);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 20);
            this.labelControl8.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl8, this.styleControllerNoteTitolo);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Provincia";
            // 
            // cmbProvinceCCIAA
            // 
            this.cmbProvinceCCIAA.Location = new System.Drawing.Point(128, 200);
            this.cmbProvinceCCIAA.Name = "cmbProvinceCCIAA";
            this.cmbProvinceCCIAA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvinceCCIAA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Provincia", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbProvinceCCIAA.Properties.DisplayMember = "Nome";
            this.cmbProvinceCCIAA.Properties.NullText = "";
            this.cmbProvinceCCIAA.Size = new System.Drawing.Size(176, 20);
            this.cmbProvinceCCIAA.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.cmbProvinceCCIAA, this.styleControllerBackReadOnlyChiaro);
            this.cmbProvinceCCIAA.TabIndex = 13;
            this.cmbProvinceCCIAA.ToolTip = "Iscrizione nel registro delle Imprese della C.C.I.A.A. della provincia di";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Location = new System.Drawing.Point(8, 56);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(112, 20);
            this.labelControl32.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl32, this.styleControllerNoteTitolo);
            this.labelControl32.TabIndex = 64;
            this.labelControl32.Text = "Operante nel settore";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(8, 104);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(112, 20);
            this.labelControl7.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl7, this.styleControllerNoteTitolo);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Comune";
            // 
            // cmbProvinceArtigiane
            // 
            this.cmbProvinceArtigiane.Location = new System.Drawing.Point(128, 248);
            this.cmbProvinceArtigiane.Name = "cmbProvinceArtigiane";
            this.cmbProvinceArtigiane.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvinceArtigiane.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Provincia", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbProvinceArtigiane.Properties.DisplayMember = "Nome";
            this.cmbProvinceArtigiane.Properties.NullText = "";
            this.cmbProvinceArtigiane.Size = new System.Drawing.Size(176, 20);
            this.cmbProvinceArtigiane.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.cmbProvinceArtigiane, this.styleControllerBackReadOnlyChiaro);
            this.cmbProvinceArtigiane.TabIndex = 16;
            this.cmbProvinceArtigiane.ToolTip = "Iscrizione all\'albo provinciale delle Imprese artigiane della provincia di";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(112, 20);
            this.labelControl6.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl6, this.styleControllerNoteTitolo);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Indirizzo";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(8, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(112, 20);
            this.labelControl5.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl5, this.styleControllerNoteTitolo);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Ragione Sociale";
            // 
            // txtPIVADitta
            // 
            this.txtPIVADitta.Location = new System.Drawing.Point(128, 176);
            this.txtPIVADitta.Name = "txtPIVADitta";
            this.txtPIVADitta.Size = new System.Drawing.Size(176, 20);
            this.txtPIVADitta.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtPIVADitta, this.styleControllerBackReadOnlyChiaro);
            this.txtPIVADitta.TabIndex = 12;
            this.txtPIVADitta.ToolTip = "Partita IVA";
            // 
            // pnlContentTitolare
            // 
            this.pnlContentTitolare.AllowDrop = true;
            this.pnlContentTitolare.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentTitolare.Controls.Add(this.labelControl1);
            this.pnlContentTitolare.Controls.Add(this.labelControl2);
            this.pnlContentTitolare.Controls.Add(this.btnCopiaDaTitolare);
            this.pnlContentTitolare.Controls.Add(this.labelControl3);
            this.pnlContentTitolare.Controls.Add(this.btnResponsabileTecnico);
            this.pnlContentTitolare.Controls.Add(this.labelControl4);
            this.pnlContentTitolare.Controls.Add(this.txtNomeTitolare);
            this.pnlContentTitolare.Controls.Add(this.txtCognomeTitolare);
            this.pnlContentTitolare.Controls.Add(this.txtCodiceFiscaleTitolare);
            this.pnlContentTitolare.Controls.Add(this.cmbRuolo);
            this.pnlContentTitolare.Location = new System.Drawing.Point(32, 8);
            this.pnlContentTitolare.Name = "pnlContentTitolare";
            this.pnlContentTitolare.PanelLineStyleController = null;
            this.pnlContentTitolare.Size = new System.Drawing.Size(584, 80);
            this.pnlContentTitolare.TabIndex = 2;
            this.pnlContentTitolare.Title = "Titolare";
            this.pnlContentTitolare.TitleStyleController = null;
            this.pnlContentTitolare.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(16, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 20);
            this.labelControl1.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl1, this.styleControllerNoteTitolo);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Ruolo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(16, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 20);
            this.labelControl2.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl2, this.styleControllerNoteTitolo);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Nome";
            // 
            // btnCopiaDaTitolare
            // 
            this.btnCopiaDaTitolare.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaDati;
            this.btnCopiaDaTitolare.Location = new System.Drawing.Point(608, 390);
            this.btnCopiaDaTitolare.Name = "btnCopiaDaTitolare";
            this.btnCopiaDaTitolare.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnCopiaDaTitolare, null);
            toolTipItem2.Text = "Copia dati dal titolare dell\'impresa";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCopiaDaTitolare.SuperTip = superToolTip2;
            this.btnCopiaDaTitolare.TabIndex = 21;
            this.btnCopiaDaTitolare.Text = "Copia da";
            this.btnCopiaDaTitolare.Click += new System.EventHandler(this.btnCopiaDaTitolare_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(336, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 20);
            this.labelControl3.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl3, this.styleControllerNoteTitolo);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Cognome";
            // 
            // btnResponsabileTecnico
            // 
            this.btnResponsabileTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.Normativa;
            this.btnResponsabileTecnico.Location = new System.Drawing.Point(8, 390);
            this.btnResponsabileTecnico.Name = "btnResponsabileTecnico";
            this.btnResponsabileTecnico.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnResponsabileTecnico, null);
            toolTipItem4.Text = "Consulta l\'Help normativo...";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnResponsabileTecnico.SuperTip = superToolTip4;
            this.btnResponsabileTecnico.TabIndex = 20;
            this.btnResponsabileTecnico.Click += new System.EventHandler(this.btnResponsabileTecnico_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(312, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.StyleController = this.styleControllerNoteTitolo;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.labelControl4, this.styleControllerNoteTitolo);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Codice Fiscale";
            // 
            // txtNomeTitolare
            // 
            this.txtNomeTitolare.Location = new System.Drawing.Point(128, 56);
            this.txtNomeTitolare.Name = "txtNomeTitolare";
            this.txtNomeTitolare.Size = new System.Drawing.Size(176, 20);
            this.txtNomeTitolare.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtNomeTitolare, this.styleControllerBackReadOnlyChiaro);
            this.txtNomeTitolare.TabIndex = 1;
            this.txtNomeTitolare.ToolTip = "Nome";
            // 
            // txtCognomeTitolare
            // 
            this.txtCognomeTitolare.Location = new System.Drawing.Point(400, 56);
            this.txtCognomeTitolare.Name = "txtCognomeTitolare";
            this.txtCognomeTitolare.Size = new System.Drawing.Size(176, 20);
            this.txtCognomeTitolare.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtCognomeTitolare, this.styleControllerBackReadOnlyChiaro);
            this.txtCognomeTitolare.TabIndex = 2;
            this.txtCognomeTitolare.ToolTip = "Cognome";
            // 
            // txtCodiceFiscaleTitolare
            // 
            this.txtCodiceFiscaleTitolare.Location = new System.Drawing.Point(400, 28);
            this.txtCodiceFiscaleTitolare.Name = "txtCodiceFiscaleTitolare";
            this.txtCodiceFiscaleTitolare.Properties.Mask.ShowPlaceHolders = false;
            this.txtCodiceFiscaleTitolare.Properties.MaxLength = 16;
            this.txtCodiceFiscaleTitolare.Size = new System.Drawing.Size(176, 20);
            this.txtCodiceFiscaleTitolare.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.txtCodiceFiscaleTitolare, this.styleControllerBackReadOnlyChiaro);
            this.txtCodiceFiscaleTitolare.TabIndex = 3;
            this.txtCodiceFiscaleTitolare.ToolTip = "Codice Fiscale";
            // 
            // cmbRuolo
            // 
            this.cmbRuolo.Location = new System.Drawing.Point(128, 28);
            this.cmbRuolo.Name = "cmbRuolo";
            this.cmbRuolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRuolo.Properties.Items.AddRange(new object[] {
            "Titolare",
            "Legale rappresentante",
            "Procuratore"});
            this.cmbRuolo.Size = new System.Drawing.Size(176, 20);
            this.cmbRuolo.StyleController = this.styleControllerBackReadOnlyChiaro;
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.cmbRuolo, this.styleControllerBackReadOnlyChiaro);
            this.cmbRuolo.TabIndex = 0;
            this.cmbRuolo.ToolTip = "Ruolo";
            // 
            // btnTitolare
            // 
            this.btnTitolare.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTitolare.ImageOptions.Image = global::Praticus.Properties.Resources.Normativa;
            this.btnTitolare.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTitolare.Location = new System.Drawing.Point(4, 8);
            this.btnTitolare.Name = "btnTitolare";
            this.btnTitolare.Size = new System.Drawing.Size(24, 24);
            this.styleControllerBackGroundObbligatorio2.SetStyleController(this.btnTitolare, null);
            toolTipItem6.Text = "Consulta l\'Help normativo...";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnTitolare.SuperTip = superToolTip6;
            this.btnTitolare.TabIndex = 0;
            this.btnTitolare.Click += new System.EventHandler(this.btnTitolare_Click);
            // 
            // imgSelezionato
            // 
            this.imgSelezionato.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgSelezionato.ImageStream")));
            this.imgSelezionato.Images.SetKeyName(0, "Selezionato.png");
            this.imgSelezionato.Images.SetKeyName(1, "DeselezionaTutto.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Logo";
            this.openFileDialog1.Filter = "File Immagine (*.jpg;*.bmp;*.gif;*.tif;*.png)|*.jpg;*.bmp;*.gif;*.tif;*.png|Tutti" +
    " i file (*.*)|*.*";
            this.openFileDialog1.Title = "Selezione logo";
            // 
            // CtrlImpresa
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(600, 400);
            this.Name = "CtrlImpresa";
            this.Size = new System.Drawing.Size(656, 558);
            this.Titolo = "Impresa";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnlyChiaro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoObbligatorioSfotndoBianco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBackReadOnlyChiaro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitleSistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitleLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoteTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitleNoteAzzurro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBackGroundObbligatorio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
            this.pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentResponsabileTecnico)).EndInit();
            this.pnlContentResponsabileTecnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlResponsabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResponsabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentDitta)).EndInit();
            this.pnlContentDitta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPECDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAPDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComuneDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrCCIAA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrImpreseArtigiane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettoreDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceCCIAA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceArtigiane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIVADitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentTitolare)).EndInit();
            this.pnlContentTitolare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeTitolare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeTitolare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleTitolare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSelezionato)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;

        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;


        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;



        private DevExpress.XtraEditors.TextEdit txtRagioneSocialeDitta;
        private DevExpress.XtraEditors.TextEdit txtIndirizzoDitta;
        private DevExpress.XtraEditors.TextEdit txtNIscrImpreseArtigiane;
        private DevExpress.XtraEditors.TextEdit txtNIscrCCIAA;
        private DevExpress.XtraEditors.TextEdit txtEmailDitta;
        private DevExpress.XtraEditors.TextEdit txtTelefonoDitta;

        private DevExpress.XtraEditors.LookUpEdit cmbComuneDitta;

        private DevExpress.XtraEditors.TextEdit txtCAPDitta;
        private DevExpress.XtraEditors.TextEdit txtProvinciaDitta;

        private DevExpress.XtraEditors.LookUpEdit cmbProvinceArtigiane;
        private DevExpress.XtraEditors.LookUpEdit cmbProvinceCCIAA;
        private DevExpress.XtraEditors.TextEdit txtPIVADitta;

        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleTitolare;
        private DevExpress.XtraEditors.TextEdit txtCognomeTitolare;
        private DevExpress.XtraEditors.TextEdit txtNomeTitolare;

        private DevExpress.XtraEditors.ComboBoxEdit cmbRuolo;
        private DevExpress.XtraEditors.SimpleButton btnResponsabileTecnico;
        private DevExpress.XtraEditors.SimpleButton btnTitolare;
        
        private DevExpress.XtraEditors.SimpleButton btnCopiaDaTitolare;
        private DevExpress.XtraEditors.TextEdit txtSettoreDitta;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaComuneDitta;

        private DevExpress.XtraEditors.TextEdit txtTelefonoPortatile;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaProvinciaImpreseArtigiane;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaProvinciaCCIAA;
        private DevExpress.XtraEditors.SimpleButton btnSalvaTecnico;
        private DevExpress.XtraEditors.LabelControl lblElencoResponsabili;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiResponsabileTecnico;
        private DevExpress.XtraEditors.SimpleButton btnRemoveResponsabileTecnico;
        private DevExpress.XtraGrid.GridControl gridCtrlResponsabili;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResponsabili;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.SimpleButton btnModifica;
        private DevExpress.Utils.ImageCollection imgSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionatoCheck;
        private DevExpress.XtraEditors.TextEdit txtPECDitta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private App.Panels.TitledPanel pnlContentDitta;
        private App.Panels.TitledPanel pnlContentTitolare;
        private App.Panels.TitledPanel pnlContentResponsabileTecnico;
        private DevExpress.XtraEditors.SimpleButton btnRemLogo;
        private DevExpress.XtraEditors.SimpleButton btnAddLogo;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton btnSalvaCommittenteInArchivio;
        private DevExpress.XtraEditors.SimpleButton btnApriArchivio;
    }
}
