
namespace Praticus.UserControls
{
    partial class CtrlRiferimentoMaterialeUtilizzatoNoGAS
    {
        private DevExpress.XtraEditors.StyleController styleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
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
            this.pnlMaterialePratica = new App.Panels.TitledPanel(this.components);
            this.pnlDiametro = new DevExpress.XtraEditors.PanelControl();
            this.seLunghezza = new DevExpress.XtraEditors.SpinEdit();
            this.lblLunghezza = new DevExpress.XtraEditors.LabelControl();
            this.cmbDiametri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUnitaMisura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDiametro = new DevExpress.XtraEditors.LabelControl();
            this.seDiametroMM = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTipoApparecchio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblApparecchio = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoPosa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSigla = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUbicazione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico = new CtrlRiferimentoMaterialeUtilizzatoElettrico();
            this.pnlSceltaMateriale = new App.Panels.TitledPanel(this.components);
            this.lblMaterialeScelto = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpMateriali = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpMaterialiView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDatiInstallazione = new DevExpress.XtraTab.XtraTabPage();
            this.tabLibrettoUsoManutenzione = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlLibrettoUMMateriale = new Praticus.UserControls.LibrettoUsoManutenzione.CtrlLibrettoUMMateriale();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).BeginInit();
            this.pnlMaterialePratica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiametro)).BeginInit();
            this.pnlDiametro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiametri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitaMisura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPosa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSceltaMateriale)).BeginInit();
            this.pnlSceltaMateriale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMaterialiView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabDatiInstallazione.SuspendLayout();
            this.tabLibrettoUsoManutenzione.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Controls.Add(this.pnlSceltaMateriale);
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Size = new System.Drawing.Size(769, 375);
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerTitolo.Appearance.Options.UseBackColor = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerDescrizione
            // 
            this.styleControllerDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNote
            // 
            this.styleControllerNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerNote.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            this.styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelBold
            // 
            this.styleControllerLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabelBold.Appearance.Options.UseFont = true;
            this.styleControllerLabelBold.Appearance.Options.UseForeColor = true;
            this.styleControllerLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlMaterialePratica
            // 
            this.pnlMaterialePratica.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMaterialePratica.Controls.Add(this.seLunghezza);
            this.pnlMaterialePratica.Controls.Add(this.lblLunghezza);
            this.pnlMaterialePratica.Controls.Add(this.pnlDiametro);
            this.pnlMaterialePratica.Controls.Add(this.cmbTipoApparecchio);
            this.pnlMaterialePratica.Controls.Add(this.lblApparecchio);
            this.pnlMaterialePratica.Controls.Add(this.cmbTipoPosa);
            this.pnlMaterialePratica.Controls.Add(this.txtSigla);
            this.pnlMaterialePratica.Controls.Add(this.labelControl10);
            this.pnlMaterialePratica.Controls.Add(this.cmbUbicazione);
            this.pnlMaterialePratica.Controls.Add(this.labelControl8);
            this.pnlMaterialePratica.Controls.Add(this.labelControl9);
            this.pnlMaterialePratica.Controls.Add(this.ctrlRiferimentoMaterialeUtilizzatoElettrico);
            this.pnlMaterialePratica.Location = new System.Drawing.Point(8, 0);
            this.pnlMaterialePratica.Name = "pnlMaterialePratica";
            this.pnlMaterialePratica.PanelLineStyleController = null;
            this.pnlMaterialePratica.Size = new System.Drawing.Size(744, 287);
            this.pnlMaterialePratica.TabIndex = 0;
            this.pnlMaterialePratica.Title = "Dati dell'installazione";
            this.pnlMaterialePratica.TitleStyleController = null;
            this.pnlMaterialePratica.UseDefaultStyle = true;
            // 
            // pnlDiametro
            // 
            this.pnlDiametro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDiametro.Appearance.Options.UseBackColor = true;
            this.pnlDiametro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDiametro.Controls.Add(this.cmbDiametri);
            this.pnlDiametro.Controls.Add(this.cmbUnitaMisura);
            this.pnlDiametro.Controls.Add(this.lblDiametro);
            this.pnlDiametro.Controls.Add(this.seDiametroMM);
            this.pnlDiametro.Location = new System.Drawing.Point(104, 80);
            this.pnlDiametro.Name = "pnlDiametro";
            this.pnlDiametro.Size = new System.Drawing.Size(288, 20);
            this.pnlDiametro.TabIndex = 69;
            // 
            // seLunghezza
            // 
            this.seLunghezza.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seLunghezza.Location = new System.Drawing.Point(504, 80);
            this.seLunghezza.Name = "seLunghezza";
            this.seLunghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLunghezza.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seLunghezza.Properties.Mask.EditMask = "n2";
            this.seLunghezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghezza.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.seLunghezza.Size = new System.Drawing.Size(216, 20);
            this.seLunghezza.StyleController = this.styleControllerEdit;
            this.seLunghezza.TabIndex = 69;
            this.seLunghezza.ToolTip = "Lunghezza (m)";
            this.seLunghezza.EditValueChanged += new System.EventHandler(this.SeLunghezza_EditValueChanged);
            // 
            // lblLunghezza
            // 
            this.lblLunghezza.Appearance.Options.UseTextOptions = true;
            this.lblLunghezza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLunghezza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLunghezza.Location = new System.Drawing.Point(416, 80);
            this.lblLunghezza.Name = "lblLunghezza";
            this.lblLunghezza.Size = new System.Drawing.Size(80, 20);
            this.lblLunghezza.StyleController = this.styleControllerLabel;
            this.lblLunghezza.TabIndex = 70;
            this.lblLunghezza.Text = "Lunghezza (m)";
            // 
            // cmbDiametri
            // 
            this.cmbDiametri.Location = new System.Drawing.Point(136, 0);
            this.cmbDiametri.Name = "cmbDiametri";
            this.cmbDiametri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiametri.Properties.Items.AddRange(new object[] {
                "mm",
                "DN",
                "\""});
            this.cmbDiametri.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDiametri.Size = new System.Drawing.Size(144, 20);
            this.cmbDiametri.StyleController = this.styleControllerEdit;
            this.cmbDiametri.TabIndex = 68;
            this.cmbDiametri.EditValueChanged += new System.EventHandler(this.CmbDiametri_EditValueChanged);
            // 
            // cmbUnitaMisura
            // 
            this.cmbUnitaMisura.Location = new System.Drawing.Point(64, 0);
            this.cmbUnitaMisura.Name = "cmbUnitaMisura";
            this.cmbUnitaMisura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnitaMisura.Properties.Items.AddRange(new object[] {
                "mm",
                "DN",
                "\""});
            this.cmbUnitaMisura.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnitaMisura.Size = new System.Drawing.Size(64, 20);
            this.cmbUnitaMisura.StyleController = this.styleControllerEdit;
            this.cmbUnitaMisura.TabIndex = 65;
            this.cmbUnitaMisura.EditValueChanged += new System.EventHandler(this.CmbUnitaMisura_SelectedIndexChanged);
            // 
            // lblDiametro
            // 
            this.lblDiametro.Appearance.Options.UseTextOptions = true;
            this.lblDiametro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiametro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiametro.Location = new System.Drawing.Point(0, 0);
            this.lblDiametro.Name = "lblDiametro";
            this.lblDiametro.Size = new System.Drawing.Size(56, 20);
            this.lblDiametro.StyleController = this.styleControllerLabel;
            this.lblDiametro.TabIndex = 67;
            this.lblDiametro.Text = "Diametro";
            // 
            // seDiametroMM
            // 
            this.seDiametroMM.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seDiametroMM.Location = new System.Drawing.Point(136, 0);
            this.seDiametroMM.Name = "seDiametroMM";
            this.seDiametroMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDiametroMM.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDiametroMM.Properties.Mask.EditMask = "N1";
            this.seDiametroMM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDiametroMM.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.seDiametroMM.Size = new System.Drawing.Size(144, 20);
            this.seDiametroMM.StyleController = this.styleControllerEdit;
            this.seDiametroMM.TabIndex = 66;
            this.seDiametroMM.ToolTip = "Diametro (mm)";
            this.seDiametroMM.EditValueChanged += new System.EventHandler(this.SeDiametroMM_EditValueChanged);
            // 
            // cmbTipoApparecchio
            // 
            this.cmbTipoApparecchio.EditValue = "Installato";
            this.cmbTipoApparecchio.Location = new System.Drawing.Point(504, 56);
            this.cmbTipoApparecchio.Name = "cmbTipoApparecchio";
            this.cmbTipoApparecchio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoApparecchio.Properties.DropDownRows = 3;
            this.cmbTipoApparecchio.Properties.Items.AddRange(new object[] {
                "Installato",
                "Installabile"});
            this.cmbTipoApparecchio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoApparecchio.Size = new System.Drawing.Size(216, 20);
            this.cmbTipoApparecchio.StyleController = this.styleControllerEdit;
            this.cmbTipoApparecchio.TabIndex = 3;
            this.cmbTipoApparecchio.ToolTip = "Utilizzato in relazione tipologica";
            // 
            // lblApparecchio
            // 
            this.lblApparecchio.Appearance.Options.UseTextOptions = true;
            this.lblApparecchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblApparecchio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblApparecchio.Location = new System.Drawing.Point(408, 56);
            this.lblApparecchio.Name = "lblApparecchio";
            this.lblApparecchio.Size = new System.Drawing.Size(88, 20);
            this.lblApparecchio.StyleController = this.styleControllerLabel;
            this.lblApparecchio.TabIndex = 27;
            this.lblApparecchio.Text = "Apparecchio";
            // 
            // cmbTipoPosa
            // 
            this.cmbTipoPosa.EnterMoveNextControl = true;
            this.cmbTipoPosa.Location = new System.Drawing.Point(168, 56);
            this.cmbTipoPosa.Name = "cmbTipoPosa";
            this.cmbTipoPosa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoPosa.Properties.DropDownRows = 9;
            this.cmbTipoPosa.Properties.Items.AddRange(new object[] {
                "a vista",
                "a parete",
                "ad incasso",
                "in cassetta di protezione",
                "sottotraccia",
                "interrata",
                "in canaletta",
                "in guaina",
                "in armadio metallico",
                "vano contatore",
                "<altro...>"});
            this.cmbTipoPosa.Size = new System.Drawing.Size(216, 20);
            this.cmbTipoPosa.StyleController = this.styleControllerEdit;
            this.cmbTipoPosa.TabIndex = 2;
            this.cmbTipoPosa.ToolTip = "Tipo posa";
            this.cmbTipoPosa.EditValueChanged += new System.EventHandler(this.CmbTipoPosa_EditValueChanged);
            // 
            // txtSigla
            // 
            this.txtSigla.EnterMoveNextControl = true;
            this.txtSigla.Location = new System.Drawing.Point(168, 32);
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new System.Drawing.Size(216, 20);
            this.txtSigla.StyleController = this.styleControllerEdit;
            this.txtSigla.TabIndex = 0;
            this.txtSigla.ToolTip = "Sigla";
            this.txtSigla.EditValueChanged += new System.EventHandler(this.TxtSigla_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(0, 32);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(160, 20);
            this.labelControl10.StyleController = this.styleControllerLabel;
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "Sigla/Riferimento";
            // 
            // cmbUbicazione
            // 
            this.cmbUbicazione.EnterMoveNextControl = true;
            this.cmbUbicazione.Location = new System.Drawing.Point(504, 32);
            this.cmbUbicazione.Name = "cmbUbicazione";
            this.cmbUbicazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUbicazione.Properties.DropDownRows = 16;
            this.cmbUbicazione.Properties.Items.AddRange(new object[] {
                "locale termico",
                "centrale termica",
                "balcone",
                "terrazzo",
                "soggiorno",
                "cucina",
                "cantina",
                "deposito",
                "garage",
                "lavanderia",
                "giardino",
                "parete esterna",
                "parete interna",
                "esterno",
                "corridoio",
                "<altro...>"});
            this.cmbUbicazione.Size = new System.Drawing.Size(216, 20);
            this.cmbUbicazione.StyleController = this.styleControllerEdit;
            this.cmbUbicazione.TabIndex = 1;
            this.cmbUbicazione.ToolTip = "Ubicazione";
            this.cmbUbicazione.EditValueChanged += new System.EventHandler(this.CmbUbicazione_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(432, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 20);
            this.labelControl8.StyleController = this.styleControllerLabel;
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Ubicazione";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(88, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 20);
            this.labelControl9.StyleController = this.styleControllerLabel;
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Tipo posa";
            // 
            // ctrlRiferimentoMaterialeUtilizzatoElettrico
            // 
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Appearance.Options.UseFont = true;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.AutoScroll = true;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.HeaderVisible = false;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Location = new System.Drawing.Point(64, 76);
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Name = "ctrlRiferimentoMaterialeUtilizzatoElettrico";
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.ReadOnly = false;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Size = new System.Drawing.Size(664, 48);
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.TabIndex = 4;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Titolo = "Materiale o componente";
            // 
            // pnlSceltaMateriale
            // 
            this.pnlSceltaMateriale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSceltaMateriale.Controls.Add(this.lblMaterialeScelto);
            this.pnlSceltaMateriale.Controls.Add(this.searchLookUpMateriali);
            this.pnlSceltaMateriale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSceltaMateriale.Location = new System.Drawing.Point(0, 4);
            this.pnlSceltaMateriale.Name = "pnlSceltaMateriale";
            this.pnlSceltaMateriale.PanelLineStyleController = null;
            this.pnlSceltaMateriale.Size = new System.Drawing.Size(769, 56);
            this.pnlSceltaMateriale.TabIndex = 26;
            this.pnlSceltaMateriale.Title = "Materiale";
            this.pnlSceltaMateriale.TitleStyleController = null;
            this.pnlSceltaMateriale.UseDefaultStyle = true;
            // 
            // lblMaterialeScelto
            // 
            this.lblMaterialeScelto.Appearance.Options.UseTextOptions = true;
            this.lblMaterialeScelto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaterialeScelto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaterialeScelto.Location = new System.Drawing.Point(0, 32);
            this.lblMaterialeScelto.Name = "lblMaterialeScelto";
            this.lblMaterialeScelto.Size = new System.Drawing.Size(160, 20);
            this.lblMaterialeScelto.StyleController = this.styleControllerLabel;
            this.lblMaterialeScelto.TabIndex = 16;
            this.lblMaterialeScelto.Text = "Materiale da installare";
            // 
            // searchLookUpMateriali
            // 
            this.searchLookUpMateriali.EditValue = "...da selezionare";
            this.searchLookUpMateriali.Location = new System.Drawing.Point(168, 32);
            this.searchLookUpMateriali.Name = "searchLookUpMateriali";
            this.searchLookUpMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpMateriali.Properties.DisplayMember = "Codice";
            this.searchLookUpMateriali.Properties.NullText = "...da selezionare";
            this.searchLookUpMateriali.Properties.PopupView = this.searchLookUpMaterialiView;
            this.searchLookUpMateriali.Properties.ShowFooter = false;
            this.searchLookUpMateriali.Size = new System.Drawing.Size(552, 20);
            this.searchLookUpMateriali.TabIndex = 0;
            this.searchLookUpMateriali.EditValueChanged += new System.EventHandler(this.SearchLookUpMateriali_EditValueChanged);
            // 
            // searchLookUpMaterialiView
            // 
            this.searchLookUpMaterialiView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCodice,
                this.colMarca,
                this.colModello,
                this.colMarchiatura,
                this.colDescrizione});
            this.searchLookUpMaterialiView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpMaterialiView.Name = "searchLookUpMaterialiView";
            this.searchLookUpMaterialiView.OptionsBehavior.Editable = false;
            this.searchLookUpMaterialiView.OptionsCustomization.AllowColumnMoving = false;
            this.searchLookUpMaterialiView.OptionsDetail.EnableMasterViewMode = false;
            this.searchLookUpMaterialiView.OptionsFind.ShowClearButton = false;
            this.searchLookUpMaterialiView.OptionsFind.ShowCloseButton = false;
            this.searchLookUpMaterialiView.OptionsMenu.EnableFooterMenu = false;
            this.searchLookUpMaterialiView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpMaterialiView.OptionsView.ShowGroupPanel = false;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 80;
            this.colCodice.Name = "colCodice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 0;
            this.colCodice.Width = 80;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MaxWidth = 80;
            this.colMarca.MinWidth = 80;
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            this.colMarca.Width = 80;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.MaxWidth = 80;
            this.colModello.MinWidth = 80;
            this.colModello.Name = "colModello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 2;
            this.colModello.Width = 80;
            // 
            // colMarchiatura
            // 
            this.colMarchiatura.Caption = "March.";
            this.colMarchiatura.FieldName = "Marchiatura";
            this.colMarchiatura.MaxWidth = 80;
            this.colMarchiatura.MinWidth = 80;
            this.colMarchiatura.Name = "colMarchiatura";
            this.colMarchiatura.Visible = true;
            this.colMarchiatura.VisibleIndex = 3;
            this.colMarchiatura.Width = 80;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 4;
            this.colDescrizione.Width = 100;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(769, 4);
            this.panelControl1.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 60);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabDatiInstallazione;
            this.tabControl.Size = new System.Drawing.Size(769, 315);
            this.tabControl.TabIndex = 27;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tabDatiInstallazione,
                this.tabLibrettoUsoManutenzione});
            // 
            // tabDatiInstallazione
            // 
            this.tabDatiInstallazione.Controls.Add(this.pnlMaterialePratica);
            this.tabDatiInstallazione.Name = "tabDatiInstallazione";
            this.tabDatiInstallazione.Size = new System.Drawing.Size(763, 287);
            this.tabDatiInstallazione.Text = "Dati dell'installazione";
            // 
            // tabLibrettoUsoManutenzione
            // 
            this.tabLibrettoUsoManutenzione.Controls.Add(this.ctrlLibrettoUMMateriale);
            this.tabLibrettoUsoManutenzione.Name = "tabLibrettoUsoManutenzione";
            this.tabLibrettoUsoManutenzione.Size = new System.Drawing.Size(763, 287);
            this.tabLibrettoUsoManutenzione.Text = "Manutenzione";
            // 
            // ctrlLibrettoUMMateriale
            // 
            this.ctrlLibrettoUMMateriale.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlLibrettoUMMateriale.Appearance.Options.UseFont = true;
            this.ctrlLibrettoUMMateriale.AutoScroll = true;
            this.ctrlLibrettoUMMateriale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlLibrettoUMMateriale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLibrettoUMMateriale.HeaderVisible = false;
            this.ctrlLibrettoUMMateriale.Location = new System.Drawing.Point(0, 0);
            this.ctrlLibrettoUMMateriale.Name = "ctrlLibrettoUMMateriale";
            this.ctrlLibrettoUMMateriale.ReadOnly = false;
            this.ctrlLibrettoUMMateriale.Size = new System.Drawing.Size(763, 287);
            this.ctrlLibrettoUMMateriale.TabIndex = 1;
            this.ctrlLibrettoUMMateriale.Titolo = "Dati per il libretto di Uso e Manutenzione";
            // 
            // CtrlRiferimentoMaterialeUtilizzatoNoGAS
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlRiferimentoMaterialeUtilizzatoNoGAS";
            this.Size = new System.Drawing.Size(769, 402);
            this.Titolo = "Installazione di materiale/componente";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).EndInit();
            this.pnlMaterialePratica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiametro)).EndInit();
            this.pnlDiametro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiametri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitaMisura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPosa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSceltaMateriale)).EndInit();
            this.pnlSceltaMateriale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMaterialiView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabDatiInstallazione.ResumeLayout(false);
            this.tabLibrettoUsoManutenzione.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private App.Panels.TitledPanel pnlMaterialePratica;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtSigla;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUbicazione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoPosa;
        private App.Panels.TitledPanel pnlSceltaMateriale;
        private DevExpress.XtraEditors.LabelControl lblMaterialeScelto;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpMateriali;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpMaterialiView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoApparecchio;
        private DevExpress.XtraEditors.LabelControl lblApparecchio;
        private CtrlRiferimentoMaterialeUtilizzatoElettrico ctrlRiferimentoMaterialeUtilizzatoElettrico;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDiametri;
        private DevExpress.XtraEditors.LabelControl lblDiametro;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnitaMisura;
        private DevExpress.XtraEditors.SpinEdit seDiametroMM;
        private DevExpress.XtraEditors.PanelControl pnlDiametro;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabDatiInstallazione;
        private DevExpress.XtraTab.XtraTabPage tabLibrettoUsoManutenzione;
        private Praticus.UserControls.LibrettoUsoManutenzione.CtrlLibrettoUMMateriale ctrlLibrettoUMMateriale;
        private DevExpress.XtraEditors.LabelControl lblLunghezza;
        private DevExpress.XtraEditors.SpinEdit seLunghezza;
    }
}
