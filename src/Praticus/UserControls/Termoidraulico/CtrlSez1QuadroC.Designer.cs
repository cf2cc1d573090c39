namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlSez1QuadroC
    {
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelDescrizione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelNormale = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.pnlSez1 = new App.Panels.TitledPanel(this.components);
            this.panelControlEx2 = new App.Panels.TitledPanel(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new A.StandardLabelStyleController();
            this.chkValvolaIntercettazione = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoValvola = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltroValvola = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlEx1 = new App.Panels.TitledPanel(this.components);
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUbicazioneContatore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtDascrAltroUbicazione = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntegrataRubinetto = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtMotivazioneNoRubinetto = new DevExpress.XtraEditors.TextEdit();
            this.chkPresaPressione = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.chkDispositivoBlocco = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.chkRubinettoPuntoInizio = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelWarning1 = new A.WarningLabelStyleController();
            this.gridCtrlSchemi = new DevExpress.XtraGrid.GridControl();
            this.gridViewSchemi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcTitolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repIdoneita = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnAggiungiTavola = new DevExpress.XtraEditors.SimpleButton();
            this.btnTuttoSchermo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaAllegato = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiNuovo = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelNormale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSez1)).BeginInit();
            this.pnlSez1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValvolaIntercettazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoValvola.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroValvola.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicazioneContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDascrAltroUbicazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrataRubinetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivazioneNoRubinetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPresaPressione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispositivoBlocco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRubinettoPuntoInizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlSchemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIdoneita)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 520);
            // 
            // styleHeader
            // 
            this.styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleHeader.Appearance.Options.UseBackColor = true;
            this.styleHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelDescrizione
            // 
            this.styleLabelDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBold
            // 
            this.styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.Appearance.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenziato
            // 
            this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAvviso
            // 
            this.styleLabelAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelAvviso.Appearance.Options.UseFont = true;
            this.styleLabelAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelBold
            // 
            this.styleLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelBold.Appearance.Options.UseFont = true;
            this.styleLabelBold.Appearance.Options.UseForeColor = true;
            this.styleLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceFocused.Options.UseFont = true;
            this.styleLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelNormale
            // 
            this.styleLabelNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelNormale.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pnlSez1);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(784, 520);
            this.pnlCenter.TabIndex = 2;
            // 
            // pnlSez1
            // 
            this.pnlSez1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSez1.Controls.Add(this.panelControlEx2);
            this.pnlSez1.Controls.Add(this.panelControlEx1);
            this.pnlSez1.Controls.Add(this.panelControl1);
            this.pnlSez1.Controls.Add(this.labelControl8);
            this.pnlSez1.Controls.Add(this.gridCtrlSchemi);
            this.pnlSez1.Controls.Add(this.btnAggiungiTavola);
            this.pnlSez1.Controls.Add(this.btnTuttoSchermo);
            this.pnlSez1.Controls.Add(this.btnEliminaAllegato);
            this.pnlSez1.Controls.Add(this.btnAggiungiNuovo);
            this.pnlSez1.Location = new System.Drawing.Point(0, 8);
            this.pnlSez1.Name = "pnlSez1";
            this.pnlSez1.PanelLineStyleController = null;
            this.pnlSez1.Size = new System.Drawing.Size(784, 504);
            this.pnlSez1.TabIndex = 94;
            this.pnlSez1.Title = "Sezione 1 - Quadro C: disegno dell'impianto realizzato";
            this.pnlSez1.TitleStyleController = null;
            this.pnlSez1.UseDefaultStyle = true;
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.labelControl9);
            this.panelControlEx2.Controls.Add(this.chkValvolaIntercettazione);
            this.panelControlEx2.Controls.Add(this.labelControl5);
            this.panelControlEx2.Controls.Add(this.cmbTipoValvola);
            this.panelControlEx2.Controls.Add(this.labelControl7);
            this.panelControlEx2.Controls.Add(this.txtAltroValvola);
            this.panelControlEx2.Controls.Add(this.checkEdit7);
            this.panelControlEx2.Location = new System.Drawing.Point(8, 400);
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.Size = new System.Drawing.Size(736, 100);
            this.panelControlEx2.TabIndex = 103;
            this.panelControlEx2.Title = "Valvola di intercettazione";
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(176, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(216, 20);
            this.labelControl9.StyleController = this.styleLabelStandard1;
            this.labelControl9.TabIndex = 38;
            this.labelControl9.Text = "Valvola di intercettazione generale";
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // chkValvolaIntercettazione
            // 
            this.chkValvolaIntercettazione.Location = new System.Drawing.Point(144, 28);
            this.chkValvolaIntercettazione.Name = "chkValvolaIntercettazione";
            this.chkValvolaIntercettazione.Properties.Caption = "";
            this.chkValvolaIntercettazione.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkValvolaIntercettazione.Size = new System.Drawing.Size(24, 19);
            this.chkValvolaIntercettazione.TabIndex = 0;
            this.chkValvolaIntercettazione.ToolTip = "Valvola di intercettazione generale";
            this.chkValvolaIntercettazione.CheckedChanged += new System.EventHandler(this.ChkValvolaIntercettazione_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(8, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(136, 20);
            this.labelControl5.StyleController = this.styleLabelStandard1;
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "Tipo valvola";
            // 
            // cmbTipoValvola
            // 
            this.cmbTipoValvola.Location = new System.Drawing.Point(152, 52);
            this.cmbTipoValvola.Name = "cmbTipoValvola";
            this.cmbTipoValvola.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoValvola.Properties.Items.AddRange(new object[] {
            "manuale in luogo di esclusiva pertinenza",
            "elettrovalvola con comando a distanza",
            "<altro...>"});
            this.cmbTipoValvola.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoValvola.Size = new System.Drawing.Size(208, 20);
            this.cmbTipoValvola.TabIndex = 1;
            this.cmbTipoValvola.ToolTip = "Tipo valvola";
            this.cmbTipoValvola.SelectedIndexChanged += new System.EventHandler(this.CmbTipoValvola_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(88, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 20);
            this.labelControl7.StyleController = this.styleLabelStandard1;
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "Descr. altro";
            // 
            // txtAltroValvola
            // 
            this.txtAltroValvola.Location = new System.Drawing.Point(152, 76);
            this.txtAltroValvola.Name = "txtAltroValvola";
            this.txtAltroValvola.Properties.Mask.ShowPlaceHolders = false;
            this.txtAltroValvola.Size = new System.Drawing.Size(576, 20);
            this.txtAltroValvola.TabIndex = 2;
            this.txtAltroValvola.ToolTip = "Descrizione altro tipo valvola";
            this.txtAltroValvola.EditValueChanged += new System.EventHandler(this.TxtAltroValvola_EditValueChanged);
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(360, 28);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "";
            this.checkEdit7.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit7.Size = new System.Drawing.Size(24, 19);
            this.checkEdit7.TabIndex = 6;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.txtNote);
            this.panelControlEx1.Controls.Add(this.labelControl4);
            this.panelControlEx1.Controls.Add(this.cmbUbicazioneContatore);
            this.panelControlEx1.Controls.Add(this.labelControl20);
            this.panelControlEx1.Controls.Add(this.txtDascrAltroUbicazione);
            this.panelControlEx1.Controls.Add(this.labelControl15);
            this.panelControlEx1.Location = new System.Drawing.Point(8, 296);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(736, 100);
            this.panelControlEx1.TabIndex = 102;
            this.panelControlEx1.Title = "Ubicazione contatore gas";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(152, 76);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.Mask.ShowPlaceHolders = false;
            this.txtNote.Size = new System.Drawing.Size(576, 20);
            this.txtNote.TabIndex = 2;
            this.txtNote.ToolTip = "Note";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(8, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(136, 20);
            this.labelControl4.StyleController = this.styleLabelStandard1;
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Text = "Ubicazione contatore gas";
            // 
            // cmbUbicazioneContatore
            // 
            this.cmbUbicazioneContatore.Location = new System.Drawing.Point(152, 28);
            this.cmbUbicazioneContatore.Name = "cmbUbicazioneContatore";
            this.cmbUbicazioneContatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUbicazioneContatore.Properties.DropDownRows = 4;
            this.cmbUbicazioneContatore.Properties.Items.AddRange(new object[] {
            "interna all'alloggio",
            "zona di pertinenza esclusiva (**)",
            "installazione in batteria (**)",
            "<altro...>"});
            this.cmbUbicazioneContatore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUbicazioneContatore.Size = new System.Drawing.Size(208, 20);
            this.cmbUbicazioneContatore.TabIndex = 0;
            this.cmbUbicazioneContatore.ToolTip = "Ubicazione contatore del gas";
            this.cmbUbicazioneContatore.SelectedIndexChanged += new System.EventHandler(this.CmbTipoGas_SelectedIndexChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(88, 52);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(56, 20);
            this.labelControl20.StyleController = this.styleLabelStandard1;
            this.labelControl20.TabIndex = 30;
            this.labelControl20.Text = "Descr. altro";
            // 
            // txtDascrAltroUbicazione
            // 
            this.txtDascrAltroUbicazione.Location = new System.Drawing.Point(152, 52);
            this.txtDascrAltroUbicazione.Name = "txtDascrAltroUbicazione";
            this.txtDascrAltroUbicazione.Properties.Mask.ShowPlaceHolders = false;
            this.txtDascrAltroUbicazione.Size = new System.Drawing.Size(576, 20);
            this.txtDascrAltroUbicazione.TabIndex = 1;
            this.txtDascrAltroUbicazione.ToolTip = "Descrizione altro ubicazione contatore gas";
            this.txtDascrAltroUbicazione.EditValueChanged += new System.EventHandler(this.TxtDascrAltroUbicazione_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(104, 76);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 20);
            this.labelControl15.StyleController = this.styleLabelStandard1;
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "** Note";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.chkIntegrataRubinetto);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtMotivazioneNoRubinetto);
            this.panelControl1.Controls.Add(this.chkPresaPressione);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.chkDispositivoBlocco);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.chkRubinettoPuntoInizio);
            this.panelControl1.Location = new System.Drawing.Point(8, 216);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(736, 76);
            this.panelControl1.TabIndex = 101;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(440, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(216, 20);
            this.labelControl3.StyleController = this.styleLabelStandard1;
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Integrata nel rubinetto";
            // 
            // chkIntegrataRubinetto
            // 
            this.chkIntegrataRubinetto.Location = new System.Drawing.Point(408, 32);
            this.chkIntegrataRubinetto.Name = "chkIntegrataRubinetto";
            this.chkIntegrataRubinetto.Properties.Caption = "";
            this.chkIntegrataRubinetto.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIntegrataRubinetto.Size = new System.Drawing.Size(24, 19);
            this.chkIntegrataRubinetto.TabIndex = 4;
            this.chkIntegrataRubinetto.CheckedChanged += new System.EventHandler(this.ChkIntegrataRubinetto_CheckedChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(16, 56);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(128, 20);
            this.labelControl12.StyleController = this.styleLabelStandard1;
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Text = "Motivazione no rubinetto";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(40, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(256, 20);
            this.labelControl6.StyleController = this.styleLabelStandard1;
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Presa di pressione a valle del punto d'inizio";
            // 
            // txtMotivazioneNoRubinetto
            // 
            this.txtMotivazioneNoRubinetto.Location = new System.Drawing.Point(152, 56);
            this.txtMotivazioneNoRubinetto.Name = "txtMotivazioneNoRubinetto";
            this.txtMotivazioneNoRubinetto.Properties.Mask.ShowPlaceHolders = false;
            this.txtMotivazioneNoRubinetto.Size = new System.Drawing.Size(576, 20);
            this.txtMotivazioneNoRubinetto.TabIndex = 5;
            this.txtMotivazioneNoRubinetto.ToolTip = "Motivazione assenza del rubinetto";
            // 
            // chkPresaPressione
            // 
            this.chkPresaPressione.Location = new System.Drawing.Point(8, 32);
            this.chkPresaPressione.Name = "chkPresaPressione";
            this.chkPresaPressione.Properties.Caption = "";
            this.chkPresaPressione.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPresaPressione.Size = new System.Drawing.Size(24, 19);
            this.chkPresaPressione.TabIndex = 1;
            this.chkPresaPressione.CheckedChanged += new System.EventHandler(this.ChkPresaPressione_CheckedChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(440, 8);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(216, 20);
            this.labelControl16.StyleController = this.styleLabelStandard1;
            this.labelControl16.TabIndex = 7;
            this.labelControl16.Text = "Dispositivo di blocco (chiave)";
            // 
            // chkDispositivoBlocco
            // 
            this.chkDispositivoBlocco.Location = new System.Drawing.Point(408, 8);
            this.chkDispositivoBlocco.Name = "chkDispositivoBlocco";
            this.chkDispositivoBlocco.Properties.Caption = "";
            this.chkDispositivoBlocco.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDispositivoBlocco.Size = new System.Drawing.Size(24, 19);
            this.chkDispositivoBlocco.TabIndex = 2;
            this.chkDispositivoBlocco.CheckedChanged += new System.EventHandler(this.ChkDispositivoBlocco_CheckedChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(40, 8);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(216, 20);
            this.labelControl17.StyleController = this.styleLabelStandard1;
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "Rubinetto del punto d'inizio";
            // 
            // chkRubinettoPuntoInizio
            // 
            this.chkRubinettoPuntoInizio.Location = new System.Drawing.Point(8, 8);
            this.chkRubinettoPuntoInizio.Name = "chkRubinettoPuntoInizio";
            this.chkRubinettoPuntoInizio.Properties.Caption = "";
            this.chkRubinettoPuntoInizio.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRubinettoPuntoInizio.Size = new System.Drawing.Size(24, 19);
            this.chkRubinettoPuntoInizio.TabIndex = 0;
            this.chkRubinettoPuntoInizio.CheckedChanged += new System.EventHandler(this.ChkRubinettoPuntoInizio_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AllowHtmlString = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(16, 176);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(624, 39);
            this.labelControl8.StyleController = this.styleLabelWarning1;
            this.labelControl8.TabIndex = 100;
            this.labelControl8.Text = "Nota\r\n- Nel documento <b>\"Allegati C.I.G.\"</b> verrà riportato solo l'allegato selezionato.\r\n- In caso di documento su più pagine, verrà riportata solo la <b>prima</b> pagina.\r\n";
            // 
            // styleLabelWarning1
            // 
            this.styleLabelWarning1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelWarning1.Appearance.Options.UseFont = true;
            this.styleLabelWarning1.Appearance.Options.UseForeColor = true;
            // 
            // gridCtrlSchemi
            // 
            this.gridCtrlSchemi.Location = new System.Drawing.Point(8, 28);
            this.gridCtrlSchemi.MainView = this.gridViewSchemi;
            this.gridCtrlSchemi.Name = "gridCtrlSchemi";
            this.gridCtrlSchemi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionato,
            this.repIdoneita,
            this.repCheckSelezionato});
            this.gridCtrlSchemi.Size = new System.Drawing.Size(736, 148);
            this.gridCtrlSchemi.TabIndex = 99;
            this.gridCtrlSchemi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSchemi});
            // 
            // gridViewSchemi
            // 
            this.gridViewSchemi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSchemi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSchemi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelezionato,
            this.gcTitolo});
            this.gridViewSchemi.GridControl = this.gridCtrlSchemi;
            this.gridViewSchemi.Name = "gridViewSchemi";
            this.gridViewSchemi.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSchemi.OptionsCustomization.AllowGroup = false;
            this.gridViewSchemi.OptionsCustomization.AllowSort = false;
            this.gridViewSchemi.OptionsView.ShowGroupPanel = false;
            this.gridViewSchemi.OptionsView.ShowIndicator = false;
            // 
            // gcSelezionato
            // 
            this.gcSelezionato.Caption = " ";
            this.gcSelezionato.ColumnEdit = this.repCheckSelezionato;
            this.gcSelezionato.FieldName = "Selezionato";
            this.gcSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcSelezionato.Name = "gcSelezionato";
            this.gcSelezionato.Visible = true;
            this.gcSelezionato.VisibleIndex = 0;
            this.gcSelezionato.Width = 26;
            // 
            // repCheckSelezionato
            // 
            this.repCheckSelezionato.AutoHeight = false;
            this.repCheckSelezionato.Name = "repCheckSelezionato";
            // 
            // gcTitolo
            // 
            this.gcTitolo.Caption = "Titolo dello schema allegato";
            this.gcTitolo.FieldName = "Titolo";
            this.gcTitolo.Name = "gcTitolo";
            this.gcTitolo.OptionsColumn.AllowEdit = false;
            this.gcTitolo.OptionsColumn.FixedWidth = true;
            this.gcTitolo.Visible = true;
            this.gcTitolo.VisibleIndex = 1;
            this.gcTitolo.Width = 532;
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionato.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionato.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionato.Name = "repSelezionato";
            // 
            // repIdoneita
            // 
            this.repIdoneita.AutoHeight = false;
            this.repIdoneita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repIdoneita.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("idoneo", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("idoneo temp.", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("non idoneo", 3, -1)});
            this.repIdoneita.Name = "repIdoneita";
            // 
            // btnAggiungiTavola
            // 
            this.btnAggiungiTavola.ImageOptions.Image = ResTreeView.Tavola;
            this.btnAggiungiTavola.Location = new System.Drawing.Point(752, 26);
            this.btnAggiungiTavola.Name = "btnAggiungiTavola";
            this.btnAggiungiTavola.Size = new System.Drawing.Size(24, 23);
            this.btnAggiungiTavola.TabIndex = 97;
            this.btnAggiungiTavola.Text = "Associa tavola";
            this.btnAggiungiTavola.ToolTip = "Associa tavola del documento...";
            // 
            // btnTuttoSchermo
            // 
            this.btnTuttoSchermo.ImageOptions.Image = global::Praticus.Properties.Resources.Anteprima;
            this.btnTuttoSchermo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTuttoSchermo.Location = new System.Drawing.Point(753, 122);
            this.btnTuttoSchermo.Name = "btnTuttoSchermo";
            this.btnTuttoSchermo.Size = new System.Drawing.Size(24, 24);
            this.btnTuttoSchermo.TabIndex = 96;
            this.btnTuttoSchermo.ToolTip = "Anteprima schema";
            // 
            // btnEliminaAllegato
            // 
            this.btnEliminaAllegato.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnEliminaAllegato.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminaAllegato.Location = new System.Drawing.Point(753, 90);
            this.btnEliminaAllegato.Name = "btnEliminaAllegato";
            this.btnEliminaAllegato.Size = new System.Drawing.Size(24, 24);
            this.btnEliminaAllegato.TabIndex = 95;
            this.btnEliminaAllegato.ToolTip = "Rimuovi schema";
            // 
            // btnAggiungiNuovo
            // 
            this.btnAggiungiNuovo.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiNuovo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiNuovo.Location = new System.Drawing.Point(752, 58);
            this.btnAggiungiNuovo.Name = "btnAggiungiNuovo";
            this.btnAggiungiNuovo.Size = new System.Drawing.Size(24, 24);
            this.btnAggiungiNuovo.TabIndex = 94;
            this.btnAggiungiNuovo.ToolTip = "Allega schema";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "File da allegare";
            this.openFileDialog1.Filter = "File DWG(*.dwg)|*.dwg|File DXF(*.dxf)|*.dxf|File Immagine (*.bmp;*.jpg;*.tif;*.gif*.png)|*.bmp;*.jpg;*.gif;*.png|File PDF (*.pdf)|*.pdf";
            this.openFileDialog1.Title = "Seleziona il file da allegare";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenFileDialog1_FileOk);
            // 
            // CtrlSez1QuadroC
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez1QuadroC";
            this.Size = new System.Drawing.Size(800, 520);
            this.Titolo = "Allegato";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelNormale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSez1)).EndInit();
            this.pnlSez1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValvolaIntercettazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoValvola.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroValvola.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicazioneContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDascrAltroUbicazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrataRubinetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivazioneNoRubinetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPresaPressione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispositivoBlocco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRubinettoPuntoInizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlSchemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIdoneita)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private A.StandardLabelStyleController styleLabelStandard1;
        private A.WarningLabelStyleController styleLabelWarning1;
        private App.Panels.TitledPanel pnlSez1;
        private App.Panels.TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private App.Panels.TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtDascrAltroUbicazione;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkIntegrataRubinetto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMotivazioneNoRubinetto;
        private DevExpress.XtraEditors.CheckEdit chkPresaPressione;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit chkDispositivoBlocco;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckEdit chkRubinettoPuntoInizio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridCtrlSchemi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSchemi;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn gcTitolo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repIdoneita;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiTavola;
        private DevExpress.XtraEditors.SimpleButton btnTuttoSchermo;
        private DevExpress.XtraEditors.SimpleButton btnEliminaAllegato;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiNuovo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit chkValvolaIntercettazione;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoValvola;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtAltroValvola;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUbicazioneContatore;
    }
}
