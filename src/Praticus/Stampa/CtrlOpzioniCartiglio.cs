/*
 * Edits the title-block print settings held in an OpzioniStampa object through a check box, three
 * spin edits and a position combo. SetData keeps the options object, and LoadData copies its
 * values into the editors while their change handlers are detached. After that, each user edit
 * writes straight back into that same object and raises the Modified flag. The visibility check
 * box also enables or disables the other editors through AbilitaDatiCartiglio, which reads the
 * stored visibility rather than the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DevExpress.XtraEditors;

namespace Praticus.Stampa
{
  public class CtrlOpzioniCartiglio : XtraControl
  {
    #region Constructors
    /// <summary>
    /// The designer code attaches all five change handlers here, but no options object exists yet.
    /// SetData must supply one before the user edits anything, because every handler writes into
    /// opzioni.
    /// </summary>
    public CtrlOpzioniCartiglio()
    {
      InitializeComponent();
    }
    #endregion

    #region XtraControl
    /// <summary>
    /// A null argument fails the type test and is ignored like any other object that is not an
    /// OpzioniStampa.
    /// </summary>
    public override void SetData(object obj)
    {
      base.SetData(obj);
      // Anything that is not an OpzioniStampa is ignored, and the previous options and control
      // values remain in place.
      if (obj is OpzioniStampa)
      {
        // Only the reference is kept, so the handlers change the caller's own OpzioniStampa
        // instance.
        this.opzioni = obj as OpzioniStampa;
        this.LoadData();
      }
    }
    #endregion

    #region Load Data
    /// <summary>
    /// In C#, removing a delegate that is not subscribed does nothing. Paired with the additions at
    /// the end, the removals leave each event with exactly one subscription however often LoadData
    /// runs.
    /// </summary>
    private void LoadData()
    {
      // Detach the handlers while the controls are filled from the options, so loading values
      // neither writes them back nor sets the modified flag; they are attached again once every
      // control holds its stored value.
      ceVisualizzaCartiglio.CheckedChanged -= new EventHandler(CeVisualizzaCartiglio_CheckedChanged);
      seScalaCartiglio.EditValueChanged -= new EventHandler(SeScalaCartiglio_EditValueChanged);
      cmbPosizioneCartiglio.SelectedIndexChanged -= new EventHandler(CmbPosizioneCartiglio_SelectedIndexChanged);
      seDimTestoTitoli.EditValueChanged -= new EventHandler(SeDimTestoTitoli_EditValueChanged);
      seDimTestoContenuti.EditValueChanged -= new EventHandler(SeDimTestoContenuti_EditValueChanged);

      ceVisualizzaCartiglio.Checked = opzioni.VisualizzaCartiglio;
      // Enable or disable the other editors only after the check box shows the stored visibility,
      // so they match it before any handler is attached.
      AbilitaDatiCartiglio();

      seScalaCartiglio.EditValue = opzioni.FattoreScalaCartiglio;
      seDimTestoTitoli.EditValue = opzioni.AltezzaTestoTitolo;
      seDimTestoContenuti.EditValue = opzioni.AltezzaTestoContenuto;
      // The combo items are in the order of the TipiPosizioni values, so the enum value is used
      // directly as the index; reordering either side changes which corner is stored.
      cmbPosizioneCartiglio.SelectedIndex = (int)opzioni.TipoPosizioneCartiglio;
      
      ceVisualizzaCartiglio.CheckedChanged += new EventHandler(CeVisualizzaCartiglio_CheckedChanged);
      seScalaCartiglio.EditValueChanged += new EventHandler(SeScalaCartiglio_EditValueChanged);
      cmbPosizioneCartiglio.SelectedIndexChanged += new EventHandler(CmbPosizioneCartiglio_SelectedIndexChanged);
      seDimTestoTitoli.EditValueChanged += new EventHandler(SeDimTestoTitoli_EditValueChanged);
      seDimTestoContenuti.EditValueChanged += new EventHandler(SeDimTestoContenuti_EditValueChanged);
    }
    #endregion

    #region Abilita\Disabilita
    /// <summary>
    /// Reads the visibility from opzioni rather than from the check box. Callers must therefore set
    /// the option first, as LoadData and the check-box handler both do.
    /// </summary>
    private void AbilitaDatiCartiglio()
    {
      // All settings except visibility are editable only while the title block is shown; their
      // stored values are kept when it is hidden.
      seScalaCartiglio.Enabled = opzioni.VisualizzaCartiglio;
      cmbPosizioneCartiglio.Enabled = opzioni.VisualizzaCartiglio;
      seDimTestoTitoli.Enabled = opzioni.VisualizzaCartiglio;
      seDimTestoContenuti.Enabled = opzioni.VisualizzaCartiglio;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Modifica
    /// </summary>
    public bool Modified { get { return this.modified; } }
    #endregion

    #region Event Handlers
    private void CeVisualizzaCartiglio_CheckedChanged(object sender, EventArgs e)
    {
      // The flag is never reset here; once any setting changes it stays true for the life of the
      // control.
      modified = true;
      // Must come before the next call, or the editors would be enabled according to the old
      // visibility.
      opzioni.VisualizzaCartiglio = ceVisualizzaCartiglio.Checked;
      this.AbilitaDatiCartiglio();
    }

    private void SeScalaCartiglio_EditValueChanged(object sender, EventArgs e)
    {
      modified = true;
      // The spin edit works in decimal steps of 0.1 between 0.1 and 10, so a value such as 1.5 is
      // kept exactly when converted to double.
      opzioni.FattoreScalaCartiglio = (double)seScalaCartiglio.Value;
    }

    private void CmbPosizioneCartiglio_SelectedIndexChanged(object sender, EventArgs e)
    {
      modified = true;
      // Selecting the second item gives index 1 and stores the enum member whose value is 1, which
      // reverses the cast in LoadData.
      opzioni.TipoPosizioneCartiglio = (OpzioniStampa.TipiPosizioni)cmbPosizioneCartiglio.SelectedIndex;
    }

    private void SeDimTestoTitoli_EditValueChanged(object sender, EventArgs e)
    {
      modified = true;
      // The mask shows no decimals and the range is 15 to 25, so the cast to int keeps the shown
      // value.
      opzioni.AltezzaTestoTitolo = (int)seDimTestoTitoli.Value;
    }

    private void SeDimTestoContenuti_EditValueChanged(object sender, EventArgs e)
    {
      modified = true;
      // Same as for titles, with a range of 10 to 20.
      opzioni.AltezzaTestoContenuto = (int)seDimTestoContenuti.Value;
    }
    #endregion

    #region private members
    /// <summary>
    /// Null until SetData receives an OpzioniStampa.
    /// </summary>
    private OpzioniStampa opzioni;
    /// <summary>
    /// Starts false and is read through Modified, so a caller can tell whether any setting was
    /// edited since construction.
    /// </summary>
    private bool modified = false;
    #endregion

    #region Dispose    

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione componenti

    // NOTA: sono necessarie le seguenti procedure.
    // Possono essere modificate usando Progettazione componenti. 
    // Non modificarle usando l'editor del codice.

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Docked to fill the control, this panel holds every label and editor; the panel and the
    /// control are both 376 by 96.
    /// </summary>
    private App.Panels.TitledPanel pnlCartiglio;
    private DevExpress.XtraEditors.LabelControl labelControl72;
    private DevExpress.XtraEditors.SpinEdit seDimTestoContenuti;
    private DevExpress.XtraEditors.LabelControl labelControl71;
    private DevExpress.XtraEditors.SpinEdit seDimTestoTitoli;
    private DevExpress.XtraEditors.ComboBoxEdit cmbPosizioneCartiglio;
    private DevExpress.XtraEditors.LabelControl labelControl64;
    private DevExpress.XtraEditors.LabelControl labelControl55;
    private DevExpress.XtraEditors.SpinEdit seScalaCartiglio;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.CheckEdit ceVisualizzaCartiglio;

    /// <summary>
    /// Field initializers run before the constructor body, so these style controllers already exist
    /// when InitializeComponent calls BeginInit on them.
    /// </summary>
    private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController11 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController12 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController13 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController16 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();

    /// <summary>
    /// Values and ranges are set between the BeginInit/SuspendLayout calls and the matching
    /// EndInit/ResumeLayout calls. Decimals use the int[] form, whose fourth element holds the
    /// scale in bits 16 to 23: {1, 0, 0, 65536} has scale 1 and means 0.1, the zoom editor's
    /// increment and minimum. The handlers attached here are the ones LoadData detaches and
    /// reattaches.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlCartiglio = new App.Panels.TitledPanel();
      this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
      this.seDimTestoContenuti = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
      this.seDimTestoTitoli = new DevExpress.XtraEditors.SpinEdit();
      this.cmbPosizioneCartiglio = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
      this.seScalaCartiglio = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
      this.ceVisualizzaCartiglio = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlCartiglio)).BeginInit();
      this.pnlCartiglio.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seDimTestoContenuti.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDimTestoTitoli.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneCartiglio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seScalaCartiglio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaCartiglio.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // styleController1
      // 
      this.styleController1.Appearance.BackColor = Color.LightSteelBlue;
      this.styleController1.Appearance.ForeColor = Color.Navy;
      this.styleController1.Appearance.Options.UseBackColor = true;
      this.styleController1.Appearance.Options.UseForeColor = true;
      // 
      // styleController12
      // 
      this.styleController12.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
      this.styleController12.Appearance.Options.UseForeColor = true;
      // 
      // styleController9
      // 
      this.styleController9.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
      this.styleController9.Appearance.Options.UseForeColor = true;
      // 
      // styleController16
      // 
      this.styleController16.Appearance.FontStyleDelta = FontStyle.Bold;
      this.styleController16.Appearance.Options.UseFont = true;
      this.styleController16.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
      this.styleController16.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
      this.styleController16.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
      this.styleController16.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController16.AppearanceDisabled.Options.UseFont = true;
      this.styleController16.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController16.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
      this.styleController16.AppearanceDropDown.Options.UseFont = true;
      this.styleController16.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
      this.styleController16.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleController16.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
      this.styleController16.AppearanceFocused.Options.UseFont = true;
      this.styleController16.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
      this.styleController16.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
      this.styleController16.AppearanceReadOnly.Options.UseBackColor = true;
      this.styleController16.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleController8
      // 
      this.styleController8.Appearance.BackColor = Color.White;
      this.styleController8.Appearance.FontStyleDelta = FontStyle.Bold;
      this.styleController8.Appearance.ForeColor = Color.Maroon;
      this.styleController8.Appearance.Options.UseBackColor = true;
      this.styleController8.Appearance.Options.UseFont = true;
      this.styleController8.Appearance.Options.UseForeColor = true;
      this.styleController8.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
      this.styleController8.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
      this.styleController8.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
      this.styleController8.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController8.AppearanceDisabled.Options.UseFont = true;
      this.styleController8.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController8.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
      this.styleController8.AppearanceDropDown.Options.UseFont = true;
      this.styleController8.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
      this.styleController8.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleController8.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
      this.styleController8.AppearanceFocused.Options.UseFont = true;
      this.styleController8.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
      this.styleController8.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleController13
      // 
      this.styleController13.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
      this.styleController13.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
      this.styleController13.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController13.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController13.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
      this.styleController13.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // styleController5
      // 
      this.styleController5.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
      this.styleController5.Appearance.Options.UseFont = true;
      this.styleController5.Appearance.Options.UseForeColor = true;
      // 
      // styleController11
      // 
      this.styleController11.Appearance.FontStyleDelta = FontStyle.Bold;
      this.styleController11.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
      this.styleController11.Appearance.Options.UseFont = true;
      this.styleController11.Appearance.Options.UseForeColor = true;
      this.styleController11.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
      this.styleController11.AppearanceDisabled.Options.UseFont = true;
      this.styleController11.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
      this.styleController11.AppearanceDropDown.Options.UseFont = true;
      this.styleController11.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
      this.styleController11.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleController11.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
      this.styleController11.AppearanceFocused.Options.UseFont = true;
      this.styleController11.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
      this.styleController11.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleController7
      // 
      this.styleController7.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
      this.styleController7.Appearance.Options.UseForeColor = true;
      // 
      // styleController10
      // 
      this.styleController10.Appearance.ForeColor = SystemColors.HotTrack;
      this.styleController10.Appearance.Options.UseFont = true;
      this.styleController10.Appearance.Options.UseForeColor = true;
      // 
      // pnlCartiglio
      // 
      this.pnlCartiglio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlCartiglio.Controls.Add(this.labelControl72);
      this.pnlCartiglio.Controls.Add(this.seDimTestoContenuti);
      this.pnlCartiglio.Controls.Add(this.labelControl71);
      this.pnlCartiglio.Controls.Add(this.seDimTestoTitoli);
      this.pnlCartiglio.Controls.Add(this.cmbPosizioneCartiglio);
      this.pnlCartiglio.Controls.Add(this.labelControl64);
      this.pnlCartiglio.Controls.Add(this.labelControl55);
      this.pnlCartiglio.Controls.Add(this.seScalaCartiglio);
      this.pnlCartiglio.Controls.Add(this.labelControl21);
      this.pnlCartiglio.Controls.Add(this.ceVisualizzaCartiglio);
      this.pnlCartiglio.Dock = DockStyle.Fill;
      this.pnlCartiglio.Location = new Point(0, 0);
      this.pnlCartiglio.Name = "pnlCartiglio";
      this.pnlCartiglio.PanelLineStyleController = null;
      this.pnlCartiglio.Size = new Size(376, 96);
      this.pnlCartiglio.TabIndex = 4;
      this.pnlCartiglio.Title = "Cartiglio";
      this.pnlCartiglio.TitleStyleController = null;
      this.pnlCartiglio.UseDefaultStyle = true;
      // 
      // labelControl72
      // 
      this.labelControl72.Appearance.Options.UseTextOptions = true;
      this.labelControl72.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl72.AutoSizeMode = LabelAutoSizeMode.None;
      this.labelControl72.Location = new Point(168, 48);
      this.labelControl72.Name = "labelControl72";
      this.labelControl72.Size = new Size(112, 20);
      this.labelControl72.StyleController = this.styleController7;
      this.labelControl72.TabIndex = 12;
      this.labelControl72.Text = "Dim testo contenuti";
      // 
      // seDimTestoContenuti
      // 
      this.seDimTestoContenuti.EditValue = new decimal(new int[] {
      20,
      0,
      0,
      0});
      this.seDimTestoContenuti.Location = new Point(288, 48);
      this.seDimTestoContenuti.Name = "seDimTestoContenuti";
      this.seDimTestoContenuti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDimTestoContenuti.Properties.Mask.EditMask = "N0";
      this.seDimTestoContenuti.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.seDimTestoContenuti.Properties.MaxValue = new decimal(new int[] {
      20,
      0,
      0,
      0});
      this.seDimTestoContenuti.Properties.MinValue = new decimal(new int[] {
      10,
      0,
      0,
      0});
      this.seDimTestoContenuti.Size = new Size(48, 20);
      this.seDimTestoContenuti.StyleController = this.styleController13;
      this.seDimTestoContenuti.TabIndex = 13;
      this.seDimTestoContenuti.ToolTip = "Dimensione del carattere dei contenuti del cartiglio";
      this.seDimTestoContenuti.EditValueChanged += new EventHandler(this.SeDimTestoContenuti_EditValueChanged);
      // 
      // labelControl71
      // 
      this.labelControl71.Appearance.Options.UseTextOptions = true;
      this.labelControl71.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl71.AutoSizeMode = LabelAutoSizeMode.None;
      this.labelControl71.Location = new Point(168, 24);
      this.labelControl71.Name = "labelControl71";
      this.labelControl71.Size = new Size(112, 20);
      this.labelControl71.StyleController = this.styleController7;
      this.labelControl71.TabIndex = 10;
      this.labelControl71.Text = "Dim testo Titoli";
      // 
      // seDimTestoTitoli
      // 
      this.seDimTestoTitoli.EditValue = new decimal(new int[] {
      20,
      0,
      0,
      0});
      this.seDimTestoTitoli.Location = new Point(288, 24);
      this.seDimTestoTitoli.Name = "seDimTestoTitoli";
      this.seDimTestoTitoli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDimTestoTitoli.Properties.Mask.EditMask = "N0";
      this.seDimTestoTitoli.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.seDimTestoTitoli.Properties.MaxValue = new decimal(new int[] {
      25,
      0,
      0,
      0});
      this.seDimTestoTitoli.Properties.MinValue = new decimal(new int[] {
      15,
      0,
      0,
      0});
      this.seDimTestoTitoli.Size = new Size(48, 20);
      this.seDimTestoTitoli.StyleController = this.styleController13;
      this.seDimTestoTitoli.TabIndex = 11;
      this.seDimTestoTitoli.ToolTip = "Dimensione del carattere dei titoli del cartiglio";
      this.seDimTestoTitoli.EditValueChanged += new EventHandler(this.SeDimTestoTitoli_EditValueChanged);
      // 
      // cmbPosizioneCartiglio
      // 
      this.cmbPosizioneCartiglio.EditValue = "↘";
      this.cmbPosizioneCartiglio.Location = new Point(112, 72);
      this.cmbPosizioneCartiglio.Name = "cmbPosizioneCartiglio";
      this.cmbPosizioneCartiglio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbPosizioneCartiglio.Properties.DropDownRows = 8;
      this.cmbPosizioneCartiglio.Properties.Items.AddRange(new object[] {
      "↗",
      "↘",
      "↙",
      "↖"});
      this.cmbPosizioneCartiglio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbPosizioneCartiglio.Size = new Size(48, 20);
      this.cmbPosizioneCartiglio.StyleController = this.styleController13;
      this.cmbPosizioneCartiglio.TabIndex = 9;
      this.cmbPosizioneCartiglio.ToolTip = "Posizione del cartiglio";
      this.cmbPosizioneCartiglio.SelectedIndexChanged += new EventHandler(this.CmbPosizioneCartiglio_SelectedIndexChanged);
      // 
      // labelControl64
      // 
      this.labelControl64.Appearance.Options.UseTextOptions = true;
      this.labelControl64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl64.AutoSizeMode = LabelAutoSizeMode.None;
      this.labelControl64.Location = new Point(8, 72);
      this.labelControl64.Name = "labelControl64";
      this.labelControl64.Size = new Size(96, 20);
      this.labelControl64.StyleController = this.styleController7;
      this.labelControl64.TabIndex = 8;
      this.labelControl64.Text = "Posizione";
      // 
      // labelControl55
      // 
      this.labelControl55.Appearance.Options.UseTextOptions = true;
      this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl55.AutoSizeMode = LabelAutoSizeMode.None;
      this.labelControl55.Location = new Point(8, 48);
      this.labelControl55.Name = "labelControl55";
      this.labelControl55.Size = new Size(96, 20);
      this.labelControl55.StyleController = this.styleController7;
      this.labelControl55.TabIndex = 6;
      this.labelControl55.Text = "Zoom";
      // 
      // seScalaCartiglio
      // 
      this.seScalaCartiglio.EditValue = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.seScalaCartiglio.Location = new Point(112, 48);
      this.seScalaCartiglio.Name = "seScalaCartiglio";
      this.seScalaCartiglio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seScalaCartiglio.Properties.Increment = new decimal(new int[] {
      1,
      0,
      0,
      65536});
      this.seScalaCartiglio.Properties.Mask.EditMask = "N1";
      this.seScalaCartiglio.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.seScalaCartiglio.Properties.MaxValue = new decimal(new int[] {
      10,
      0,
      0,
      0});
      this.seScalaCartiglio.Properties.MinValue = new decimal(new int[] {
      1,
      0,
      0,
      65536});
      this.seScalaCartiglio.Size = new Size(48, 20);
      this.seScalaCartiglio.StyleController = this.styleController13;
      this.seScalaCartiglio.TabIndex = 7;
      this.seScalaCartiglio.ToolTip = "Fattore di scala del cartiglio";
      this.seScalaCartiglio.EditValueChanged += new EventHandler(this.SeScalaCartiglio_EditValueChanged);
      // 
      // labelControl21
      // 
      this.labelControl21.Appearance.Options.UseTextOptions = true;
      this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl21.AutoSizeMode = LabelAutoSizeMode.None;
      this.labelControl21.Location = new Point(8, 24);
      this.labelControl21.Name = "labelControl21";
      this.labelControl21.Size = new Size(96, 20);
      this.labelControl21.StyleController = this.styleController7;
      this.labelControl21.TabIndex = 0;
      this.labelControl21.Text = "Visibile";
      // 
      // ceVisualizzaCartiglio
      // 
      this.ceVisualizzaCartiglio.Location = new Point(109, 24);
      this.ceVisualizzaCartiglio.Name = "ceVisualizzaCartiglio";
      this.ceVisualizzaCartiglio.Properties.Appearance.Options.UseTextOptions = true;
      this.ceVisualizzaCartiglio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ceVisualizzaCartiglio.Properties.Caption = "";
      this.ceVisualizzaCartiglio.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ceVisualizzaCartiglio.Size = new Size(19, 19);
      this.ceVisualizzaCartiglio.StyleController = this.styleController9;
      this.ceVisualizzaCartiglio.TabIndex = 1;
      this.ceVisualizzaCartiglio.ToolTip = "Disegna il cartiglio";
      this.ceVisualizzaCartiglio.CheckedChanged += new EventHandler(this.CeVisualizzaCartiglio_CheckedChanged);
      // 
      // CtrlOpzioniCartiglio
      // 
      this.Appearance.BackColor = Color.White;
      this.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
      this.Appearance.Options.UseBackColor = true;
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.pnlCartiglio);
      this.Name = "CtrlOpzioniCartiglio";
      this.Size = new Size(376, 96);
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlCartiglio)).EndInit();
      this.pnlCartiglio.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.seDimTestoContenuti.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDimTestoTitoli.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneCartiglio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seScalaCartiglio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaCartiglio.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
