namespace Praticus.UserControls
{
  partial class CtrlRMDatiInstallazione
  {
        private DevExpress.XtraEditors.StyleController styleControllerEditBoldGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelMagenta = new DevExpress.XtraEditors.StyleController();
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
      this.pnlTipoApparecchio = new System.Windows.Forms.Panel();
      this.cmbTipoApparecchio = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.pnlSezione = new System.Windows.Forms.Panel();
      this.cmbSezione = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.cmbTipoCategoriaRelazioneTipologica = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
      this.cmbTipoPosa = new DevExpress.XtraEditors.ComboBoxEdit();
      this.txtSigla = new DevExpress.XtraEditors.TextEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.cmbUbicazione = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelMagenta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).BeginInit();
      this.pnlMaterialePratica.SuspendLayout();
      this.pnlTipoApparecchio.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchio.Properties)).BeginInit();
      this.pnlSezione.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSezione.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCategoriaRelazioneTipologica.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPosa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUbicazione.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
      this.pnlMain.Appearance.Options.UseBackColor = true;
      this.pnlMain.Controls.Add(this.pnlMaterialePratica);
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Size = new System.Drawing.Size(752, 264);
      // 
      // ctrlHeader1
      // 
      this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlHeader1.Appearance.Options.UseBackColor = true;
      this.ctrlHeader1.Titolo = "Installazione di materiale/componente";
      // 
      // styleControllerTitolo
      // 
      this.styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
      this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
      this.styleControllerTitolo.Appearance.Options.UseBackColor = true;
      this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLabelFont
      // 
      this.styleControllerLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.styleControllerLabelFont.Appearance.Options.UseFont = true;
      this.styleControllerLabelFont.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLabelGrigio
      // 
      this.styleControllerLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.styleControllerLabelGrigio.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerEditBold
      // 
      this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.Appearance.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
      this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
      this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
      this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
      this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
      this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
      this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
      this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // styleControllerLabelMagenta
      // 
      this.styleControllerLabelMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
      this.styleControllerLabelMagenta.Appearance.Options.UseFont = true;
      this.styleControllerLabelMagenta.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerEditBoldGrigio
      // 
      this.styleControllerEditBoldGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBoldGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.styleControllerEditBoldGrigio.Appearance.Options.UseFont = true;
      this.styleControllerEditBoldGrigio.Appearance.Options.UseForeColor = true;
      this.styleControllerEditBoldGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBoldGrigio.AppearanceDisabled.Options.UseFont = true;
      this.styleControllerEditBoldGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBoldGrigio.AppearanceDropDown.Options.UseFont = true;
      this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleControllerEditBoldGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBoldGrigio.AppearanceFocused.Options.UseFont = true;
      this.styleControllerEditBoldGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleControllerEditBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleControllerLabel
      // 
      this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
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
      this.pnlMaterialePratica.Controls.Add(this.pnlTipoApparecchio);
      this.pnlMaterialePratica.Controls.Add(this.pnlSezione);
      this.pnlMaterialePratica.Controls.Add(this.cmbTipoCategoriaRelazioneTipologica);
      this.pnlMaterialePratica.Controls.Add(this.labelControl28);
      this.pnlMaterialePratica.Controls.Add(this.cmbTipoPosa);
      this.pnlMaterialePratica.Controls.Add(this.txtSigla);
      this.pnlMaterialePratica.Controls.Add(this.labelControl10);
      this.pnlMaterialePratica.Controls.Add(this.cmbUbicazione);
      this.pnlMaterialePratica.Controls.Add(this.labelControl8);
      this.pnlMaterialePratica.Controls.Add(this.labelControl9);
      this.pnlMaterialePratica.Location = new System.Drawing.Point(8, 8);
      this.pnlMaterialePratica.Name = "pnlMaterialePratica";
      this.pnlMaterialePratica.PanelLineStyleController = null;
      this.pnlMaterialePratica.Size = new System.Drawing.Size(736, 248);
      this.pnlMaterialePratica.TabIndex = 0;
      this.pnlMaterialePratica.Title = "Dati dell'installazione";
      this.pnlMaterialePratica.TitleStyleController = null;
      this.pnlMaterialePratica.UseDefaultStyle = true;
      // 
      // pnlTipoApparecchio
      // 
      this.pnlTipoApparecchio.Controls.Add(this.cmbTipoApparecchio);
      this.pnlTipoApparecchio.Controls.Add(this.labelControl2);
      this.pnlTipoApparecchio.Location = new System.Drawing.Point(56, 76);
      this.pnlTipoApparecchio.Name = "pnlTipoApparecchio";
      this.pnlTipoApparecchio.Size = new System.Drawing.Size(328, 24);
      this.pnlTipoApparecchio.TabIndex = 9;
      // 
      // cmbTipoApparecchio
      // 
      this.cmbTipoApparecchio.EnterMoveNextControl = true;
      this.cmbTipoApparecchio.Location = new System.Drawing.Point(104, 0);
      this.cmbTipoApparecchio.Name = "cmbTipoApparecchio";
      this.cmbTipoApparecchio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbTipoApparecchio.Properties.DropDownRows = 16;
      this.cmbTipoApparecchio.Properties.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "Cottura",
            " "});
      this.cmbTipoApparecchio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbTipoApparecchio.Size = new System.Drawing.Size(216, 20);
      this.cmbTipoApparecchio.StyleController = this.styleControllerEdit;
      this.cmbTipoApparecchio.TabIndex = 1;
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl2.Location = new System.Drawing.Point(8, 0);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(88, 20);
      this.labelControl2.StyleController = this.styleControllerLabel;
      this.labelControl2.TabIndex = 0;
      this.labelControl2.Text = "Tipo apparecchio";
      // 
      // pnlSezione
      // 
      this.pnlSezione.Controls.Add(this.cmbSezione);
      this.pnlSezione.Controls.Add(this.labelControl1);
      this.pnlSezione.Location = new System.Drawing.Point(416, 76);
      this.pnlSezione.Name = "pnlSezione";
      this.pnlSezione.Size = new System.Drawing.Size(296, 24);
      this.pnlSezione.TabIndex = 6;
      // 
      // cmbSezione
      // 
      this.cmbSezione.EnterMoveNextControl = true;
      this.cmbSezione.Location = new System.Drawing.Point(72, 0);
      this.cmbSezione.Name = "cmbSezione";
      this.cmbSezione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbSezione.Properties.DropDownRows = 16;
      this.cmbSezione.Properties.Items.AddRange(new object[] {
            "Esterno dell'edificio",
            "Interno dell'unità immobiliare",
            "Interno parti comuni"});
      this.cmbSezione.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbSezione.Size = new System.Drawing.Size(216, 20);
      this.cmbSezione.StyleController = this.styleControllerEdit;
      this.cmbSezione.TabIndex = 1;
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.Location = new System.Drawing.Point(0, 0);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(64, 20);
      this.labelControl1.StyleController = this.styleControllerLabel;
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Sezione";
      // 
      // cmbTipoCategoriaRelazioneTipologica
      // 
      this.cmbTipoCategoriaRelazioneTipologica.EditValue = "Installato";
      this.cmbTipoCategoriaRelazioneTipologica.Location = new System.Drawing.Point(488, 52);
      this.cmbTipoCategoriaRelazioneTipologica.Name = "cmbTipoCategoriaRelazioneTipologica";
      this.cmbTipoCategoriaRelazioneTipologica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbTipoCategoriaRelazioneTipologica.Properties.DropDownRows = 3;
      this.cmbTipoCategoriaRelazioneTipologica.Properties.Items.AddRange(new object[] {
            "Installato",
            "Installabile"});
      this.cmbTipoCategoriaRelazioneTipologica.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbTipoCategoriaRelazioneTipologica.Size = new System.Drawing.Size(216, 20);
      this.cmbTipoCategoriaRelazioneTipologica.StyleController = this.styleControllerEdit;
      this.cmbTipoCategoriaRelazioneTipologica.TabIndex = 5;
      this.cmbTipoCategoriaRelazioneTipologica.ToolTip = "Utilizzato in relazione tipologica";
      this.cmbTipoCategoriaRelazioneTipologica.SelectedIndexChanged += new System.EventHandler(this.CmbTipoCategoriaRelazioneTipologica_SelectedIndexChanged);
      // 
      // labelControl28
      // 
      this.labelControl28.Appearance.Options.UseTextOptions = true;
      this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl28.Location = new System.Drawing.Point(376, 52);
      this.labelControl28.Name = "labelControl28";
      this.labelControl28.Size = new System.Drawing.Size(104, 20);
      this.labelControl28.StyleController = this.styleControllerLabel;
      this.labelControl28.TabIndex = 4;
      this.labelControl28.Text = "Apparecchio";
      // 
      // cmbTipoPosa
      // 
      this.cmbTipoPosa.EnterMoveNextControl = true;
      this.cmbTipoPosa.Location = new System.Drawing.Point(160, 52);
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
            "in armadio",
            "vano singolo",
            "in batteria",
            "in vano tecnico",
            "<altro...>"});
      this.cmbTipoPosa.Size = new System.Drawing.Size(216, 20);
      this.cmbTipoPosa.StyleController = this.styleControllerEdit;
      this.cmbTipoPosa.TabIndex = 3;
      this.cmbTipoPosa.ToolTip = "Tipo posa";
      this.cmbTipoPosa.EditValueChanged += new System.EventHandler(this.CmbTipoPosa_EditValueChanged);
      // 
      // txtSigla
      // 
      this.txtSigla.EnterMoveNextControl = true;
      this.txtSigla.Location = new System.Drawing.Point(160, 28);
      this.txtSigla.Name = "txtSigla";
      this.txtSigla.Size = new System.Drawing.Size(216, 20);
      this.txtSigla.StyleController = this.styleControllerEdit;
      this.txtSigla.TabIndex = 1;
      this.txtSigla.ToolTip = "Sigla";
      this.txtSigla.EditValueChanged += new System.EventHandler(this.TxtSigla_EditValueChanged);
      // 
      // labelControl10
      // 
      this.labelControl10.Appearance.Options.UseTextOptions = true;
      this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl10.Location = new System.Drawing.Point(40, 28);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(112, 20);
      this.labelControl10.StyleController = this.styleControllerLabel;
      this.labelControl10.TabIndex = 0;
      this.labelControl10.Text = "Sigla/Riferimento";
      // 
      // cmbUbicazione
      // 
      this.cmbUbicazione.EnterMoveNextControl = true;
      this.cmbUbicazione.Location = new System.Drawing.Point(488, 28);
      this.cmbUbicazione.Name = "cmbUbicazione";
      this.cmbUbicazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbUbicazione.Properties.DropDownRows = 16;
      this.cmbUbicazione.Properties.Items.AddRange(new object[] {
            "all'aperto",
            "balcone",
            "bagno",
            "camera da letto",
            "cantina",
            "centrale termica",
            "corridoio",
            "cucina",
            "deposito",
            "esterno",
            "gabinetto",
            "garage",
            "giardino",
            "lavanderia",
            "locale termico",
            "parete esterna",
            "parete interna",
            "sala",
            "soggiorno",
            "terrazzo",
            "vano tecnico",
            "veranda",
            "<altro...>"});
      this.cmbUbicazione.Size = new System.Drawing.Size(216, 20);
      this.cmbUbicazione.StyleController = this.styleControllerEdit;
      this.cmbUbicazione.TabIndex = 8;
      this.cmbUbicazione.ToolTip = "Ubicazione";
      this.cmbUbicazione.EditValueChanged += new System.EventHandler(this.CmbUbicazione_EditValueChanged);
      // 
      // labelControl8
      // 
      this.labelControl8.Appearance.Options.UseTextOptions = true;
      this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl8.Location = new System.Drawing.Point(416, 28);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(64, 20);
      this.labelControl8.StyleController = this.styleControllerLabel;
      this.labelControl8.TabIndex = 7;
      this.labelControl8.Text = "Ubicazione";
      // 
      // labelControl9
      // 
      this.labelControl9.Appearance.Options.UseTextOptions = true;
      this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl9.Location = new System.Drawing.Point(80, 52);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(72, 20);
      this.labelControl9.StyleController = this.styleControllerLabel;
      this.labelControl9.TabIndex = 2;
      this.labelControl9.Text = "Tipo posa";
      // 
      // CtrlRMDatiInstallazione
      // 
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.HeaderVisible = false;
      this.Name = "CtrlRMDatiInstallazione";
      this.Size = new System.Drawing.Size(752, 264);
      this.Titolo = "Installazione di materiale/componente";
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelMagenta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).EndInit();
      this.pnlMaterialePratica.ResumeLayout(false);
      this.pnlTipoApparecchio.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchio.Properties)).EndInit();
      this.pnlSezione.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmbSezione.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCategoriaRelazioneTipologica.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPosa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUbicazione.Properties)).EndInit();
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
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipoCategoriaRelazioneTipologica;
    private DevExpress.XtraEditors.LabelControl labelControl28;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSezione;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private System.Windows.Forms.Panel pnlSezione;
    private System.Windows.Forms.Panel pnlTipoApparecchio;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipoApparecchio;
    private DevExpress.XtraEditors.LabelControl labelControl2;
  }
}
