/*
 * Edits the legend settings of a print-options object: whether the legend is drawn, its scale
 * factor and its corner position. SetData keeps a reference to the caller's OpzioniStampa and
 * LoadData copies its values into a checkbox, a spin editor and a four-item combo. Each editor's
 * change handler then writes its value straight back into that same object and raises the modified
 * flag, so the caller sees edits through its own reference without any separate save step.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using A;

namespace Praticus.Stampa {
  public class CtrlOpzioniLegenda : XtraControl {
    /// <summary>
    /// Set on the first user edit and never cleared by this panel.
    /// </summary>
    bool modified = false;
    public CtrlOpzioniLegenda() {
      InitializeComponent();
    }

    public bool Modified {
      get {
        return modified;
      }
    }
    /// <summary>
    /// Null until SetData receives an OpzioniStampa. Every change handler dereferences it, so
    /// SetData must run before the user can edit any of the three editors.
    /// </summary>
    OpzioniStampa opzioni = null;
    /// <summary>
    /// Any other object type leaves the previous options and editor values in place.
    /// </summary>
    public override void SetData(object obj) {
      // The base class gets every object, whatever its type; only the legend fields depend on the
      // type check below.
      base.SetData(obj);
      if (obj is OpzioniStampa) {
        opzioni = obj as OpzioniStampa;
        LoadData();
      }
    }

    private void LoadData() {
      // Handlers are detached while the editors are filled from the options, so loading never sets
      // modified or writes values back into opzioni; they are reattached once all three editors
      // hold the loaded values.
      ceVisualizzaLegenda.CheckedChanged -= new System.EventHandler(this.ceVisualizzaLegenda_CheckedChanged);
      seScalaLegenda.EditValueChanged -= new System.EventHandler(this.seScalaLegenda_EditValueChanged);
      cmbPosizioneLegenda.SelectedIndexChanged -= new System.EventHandler(this.cmbPosizioneLegenda_SelectedIndexChanged);

      ceVisualizzaLegenda.Checked = opzioni.VisualizzaLegenda;
      // Enabled state is set here by hand because the checkbox handler, which normally keeps scale
      // and position in step with the flag, is detached during loading.
      seScalaLegenda.Enabled = opzioni.VisualizzaLegenda;
      seScalaLegenda.EditValue = opzioni.FattoreScalaLegenda;
      cmbPosizioneLegenda.Enabled = opzioni.VisualizzaLegenda;
      // The enum value is used directly as the combo index, so TipiPosizioni must stay in the same
      // order as the four arrow items, starting at zero.
      cmbPosizioneLegenda.SelectedIndex = (int)opzioni.TipoPosizioneLegenda;

      ceVisualizzaLegenda.CheckedChanged += new System.EventHandler(this.ceVisualizzaLegenda_CheckedChanged);
      seScalaLegenda.EditValueChanged += new System.EventHandler(this.seScalaLegenda_EditValueChanged);
      cmbPosizioneLegenda.SelectedIndexChanged += new System.EventHandler(this.cmbPosizioneLegenda_SelectedIndexChanged);
    }

    private void ceVisualizzaLegenda_CheckedChanged(object sender, EventArgs e) {
      modified = true;
      opzioni.VisualizzaLegenda = ceVisualizzaLegenda.Checked;
      // Scale and position are only editable while the legend is shown.
      seScalaLegenda.Enabled = opzioni.VisualizzaLegenda;
      cmbPosizioneLegenda.Enabled = opzioni.VisualizzaLegenda;
    }

    private void seScalaLegenda_EditValueChanged(object sender, EventArgs e) {
      modified = true;
      // The spin editor works in decimal with one decimal place, from 0.1 to 10 in steps of 0.1,
      // so a value such as 1.5 arrives here as decimal and is stored as double.
      opzioni.FattoreScalaLegenda = (double)(decimal)this.seScalaLegenda.Value;
    }

    private void cmbPosizioneLegenda_SelectedIndexChanged(object sender, EventArgs e) {
      modified = true;
      // Reverses the mapping used in LoadData. For example, choosing "↙", the third item at index
      // 2, stores (TipiPosizioni)2. The text editor is disabled, so the index comes only from
      // picking an item in the list.
      opzioni.TipoPosizioneLegenda = (OpzioniStampa.TipiPosizioni)cmbPosizioneLegenda.SelectedIndex;
    }

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The components container is disposed only on an explicit dispose (disposing true), not
    /// during finalization; base disposal runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && ( components != null )) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Shared appearance settings, configured in InitializeComponent. Controls pick one through
    /// StyleController: the combo and the spin editor share one, the checkbox has its own, and the
    /// three labels share another.
    /// </summary>
    private DevExpress.XtraEditors.StyleController c1cebff3c57a62bd955385393d49f3c75 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController c1f482cd13e3bbba5ae5441d67f7a66fc = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController c2ffae7a5316e7659a58851f32b737ae9 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController c544fe20d314bdccda9c41f25d51e6053 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController c78bb877484ea483a2f72f5590242f528 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController c92f406cc31fd25efddc1ab0c8d3e55fa = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController cb8917cfb42283cea1c0454e070e82361 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController cc82e8f8d4eab15daa9dac715b28b1a7b = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController ccd8c01e8980209d33ee67fcd25f97dc8 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController ce25b463f0f2922424e1ad16cb9448442 = new DevExpress.XtraEditors.StyleController();

    /// <summary>
    /// Each editor's change handler is attached only after its initial EditValue is set. This way,
    /// building the panel does not raise the handlers while opzioni is still null.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.pnlLegenda = new App.Panels.TitledPanel(this.components);
      this.cmbPosizioneLegenda = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
      this.seScalaLegenda = new DevExpress.XtraEditors.SpinEdit();
      this.ceVisualizzaLegenda = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.c92f406cc31fd25efddc1ab0c8d3e55fa)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ccd8c01e8980209d33ee67fcd25f97dc8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c78bb877484ea483a2f72f5590242f528)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ce25b463f0f2922424e1ad16cb9448442)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c2ffae7a5316e7659a58851f32b737ae9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cb8917cfb42283cea1c0454e070e82361)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cc82e8f8d4eab15daa9dac715b28b1a7b)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1cebff3c57a62bd955385393d49f3c75)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1f482cd13e3bbba5ae5441d67f7a66fc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c544fe20d314bdccda9c41f25d51e6053)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlLegenda)).BeginInit();
      this.pnlLegenda.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneLegenda.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seScalaLegenda.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaLegenda.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // c92f406cc31fd25efddc1ab0c8d3e55fa
      // 
      this.c92f406cc31fd25efddc1ab0c8d3e55fa.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
      this.c92f406cc31fd25efddc1ab0c8d3e55fa.Appearance.ForeColor = System.Drawing.Color.Navy;
      this.c92f406cc31fd25efddc1ab0c8d3e55fa.Appearance.Options.UseBackColor = true;
      this.c92f406cc31fd25efddc1ab0c8d3e55fa.Appearance.Options.UseForeColor = true;
      // 
      // ccd8c01e8980209d33ee67fcd25f97dc8
      // 
      this.ccd8c01e8980209d33ee67fcd25f97dc8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.ccd8c01e8980209d33ee67fcd25f97dc8.Appearance.Options.UseForeColor = true;
      // 
      // c78bb877484ea483a2f72f5590242f528
      // 
      this.c78bb877484ea483a2f72f5590242f528.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.c78bb877484ea483a2f72f5590242f528.Appearance.Options.UseForeColor = true;
      // 
      // ce25b463f0f2922424e1ad16cb9448442
      // 
      this.ce25b463f0f2922424e1ad16cb9448442.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ce25b463f0f2922424e1ad16cb9448442.Appearance.Options.UseFont = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDisabled.Options.UseBackColor = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDisabled.Options.UseFont = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDisabled.Options.UseForeColor = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDropDown.Options.UseFont = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceDropDownHeader.Options.UseFont = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceFocused.Options.UseFont = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceReadOnly.Options.UseBackColor = true;
      this.ce25b463f0f2922424e1ad16cb9448442.AppearanceReadOnly.Options.UseFont = true;
      // 
      // c2ffae7a5316e7659a58851f32b737ae9
      // 
      this.c2ffae7a5316e7659a58851f32b737ae9.Appearance.BackColor = System.Drawing.Color.White;
      this.c2ffae7a5316e7659a58851f32b737ae9.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c2ffae7a5316e7659a58851f32b737ae9.Appearance.ForeColor = System.Drawing.Color.Maroon;
      this.c2ffae7a5316e7659a58851f32b737ae9.Appearance.Options.UseBackColor = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.Appearance.Options.UseFont = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.Appearance.Options.UseForeColor = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDisabled.Options.UseBackColor = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDisabled.Options.UseFont = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDisabled.Options.UseForeColor = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDropDown.Options.UseFont = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceDropDownHeader.Options.UseFont = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceFocused.Options.UseFont = true;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c2ffae7a5316e7659a58851f32b737ae9.AppearanceReadOnly.Options.UseFont = true;
      // 
      // cb8917cfb42283cea1c0454e070e82361
      // 
      this.cb8917cfb42283cea1c0454e070e82361.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.cb8917cfb42283cea1c0454e070e82361.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.cb8917cfb42283cea1c0454e070e82361.AppearanceDisabled.Options.UseBackColor = true;
      this.cb8917cfb42283cea1c0454e070e82361.AppearanceDisabled.Options.UseForeColor = true;
      this.cb8917cfb42283cea1c0454e070e82361.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.cb8917cfb42283cea1c0454e070e82361.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // cc82e8f8d4eab15daa9dac715b28b1a7b
      // 
      this.cc82e8f8d4eab15daa9dac715b28b1a7b.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
      this.cc82e8f8d4eab15daa9dac715b28b1a7b.Appearance.Options.UseFont = true;
      this.cc82e8f8d4eab15daa9dac715b28b1a7b.Appearance.Options.UseForeColor = true;
      // 
      // c1cebff3c57a62bd955385393d49f3c75
      // 
      this.c1cebff3c57a62bd955385393d49f3c75.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c1cebff3c57a62bd955385393d49f3c75.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.c1cebff3c57a62bd955385393d49f3c75.Appearance.Options.UseFont = true;
      this.c1cebff3c57a62bd955385393d49f3c75.Appearance.Options.UseForeColor = true;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceDisabled.Options.UseFont = true;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceDropDown.Options.UseFont = true;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceDropDownHeader.Options.UseFont = true;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceFocused.Options.UseFont = true;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.c1cebff3c57a62bd955385393d49f3c75.AppearanceReadOnly.Options.UseFont = true;
      // 
      // c1f482cd13e3bbba5ae5441d67f7a66fc
      // 
      this.c1f482cd13e3bbba5ae5441d67f7a66fc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.c1f482cd13e3bbba5ae5441d67f7a66fc.Appearance.Options.UseForeColor = true;
      // 
      // c544fe20d314bdccda9c41f25d51e6053
      // 
      this.c544fe20d314bdccda9c41f25d51e6053.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.c544fe20d314bdccda9c41f25d51e6053.Appearance.Options.UseFont = true;
      this.c544fe20d314bdccda9c41f25d51e6053.Appearance.Options.UseForeColor = true;
      // 
      // pnlLegenda
      // 
      this.pnlLegenda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlLegenda.Controls.Add(this.cmbPosizioneLegenda);
      this.pnlLegenda.Controls.Add(this.labelControl65);
      this.pnlLegenda.Controls.Add(this.labelControl63);
      this.pnlLegenda.Controls.Add(this.seScalaLegenda);
      this.pnlLegenda.Controls.Add(this.ceVisualizzaLegenda);
      this.pnlLegenda.Controls.Add(this.labelControl22);
      this.pnlLegenda.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLegenda.Location = new System.Drawing.Point(0, 0);
      this.pnlLegenda.Name = "pnlLegenda";
      this.pnlLegenda.PanelLineStyleController = null;
      this.pnlLegenda.Size = new System.Drawing.Size(376, 80);
      this.pnlLegenda.TabIndex = 2;
      this.pnlLegenda.Title = "Legenda";
      this.pnlLegenda.TitleStyleController = null;
      this.pnlLegenda.UseDefaultStyle = true;
      // 
      // cmbPosizioneLegenda
      // 
      this.cmbPosizioneLegenda.EditValue = "↗";
      this.cmbPosizioneLegenda.Location = new System.Drawing.Point(288, 24);
      this.cmbPosizioneLegenda.Name = "cmbPosizioneLegenda";
      this.cmbPosizioneLegenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbPosizioneLegenda.Properties.DropDownRows = 8;
      this.cmbPosizioneLegenda.Properties.Items.AddRange(new object[] {
            "↗",
            "↘",
            "↙",
            "↖"});
      this.cmbPosizioneLegenda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbPosizioneLegenda.Size = new System.Drawing.Size(48, 20);
      this.cmbPosizioneLegenda.StyleController = this.cb8917cfb42283cea1c0454e070e82361;
      this.cmbPosizioneLegenda.TabIndex = 9;
      this.cmbPosizioneLegenda.ToolTip = "Posizione della legenda";
      this.cmbPosizioneLegenda.SelectedIndexChanged += new System.EventHandler(this.cmbPosizioneLegenda_SelectedIndexChanged);
      // 
      // labelControl65
      // 
      this.labelControl65.Appearance.Options.UseTextOptions = true;
      this.labelControl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl65.Location = new System.Drawing.Point(176, 24);
      this.labelControl65.Name = "labelControl65";
      this.labelControl65.Size = new System.Drawing.Size(104, 20);
      this.labelControl65.StyleController = this.c1f482cd13e3bbba5ae5441d67f7a66fc;
      this.labelControl65.TabIndex = 8;
      this.labelControl65.Text = "Posizione";
      // 
      // labelControl63
      // 
      this.labelControl63.Appearance.Options.UseTextOptions = true;
      this.labelControl63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl63.Location = new System.Drawing.Point(8, 48);
      this.labelControl63.Name = "labelControl63";
      this.labelControl63.Size = new System.Drawing.Size(96, 20);
      this.labelControl63.StyleController = this.c1f482cd13e3bbba5ae5441d67f7a66fc;
      this.labelControl63.TabIndex = 6;
      this.labelControl63.Text = "Zoom";
      // 
      // seScalaLegenda
      // 
      this.seScalaLegenda.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seScalaLegenda.Location = new System.Drawing.Point(112, 48);
      this.seScalaLegenda.Name = "seScalaLegenda";
      this.seScalaLegenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seScalaLegenda.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seScalaLegenda.Properties.Mask.EditMask = "N1";
      this.seScalaLegenda.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.seScalaLegenda.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.seScalaLegenda.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seScalaLegenda.Size = new System.Drawing.Size(48, 20);
      this.seScalaLegenda.StyleController = this.cb8917cfb42283cea1c0454e070e82361;
      this.seScalaLegenda.TabIndex = 7;
      this.seScalaLegenda.ToolTip = "Fattore di scala della legenda";
      this.seScalaLegenda.EditValueChanged += new System.EventHandler(this.seScalaLegenda_EditValueChanged);
      // 
      // ceVisualizzaLegenda
      // 
      this.ceVisualizzaLegenda.Location = new System.Drawing.Point(109, 24);
      this.ceVisualizzaLegenda.Name = "ceVisualizzaLegenda";
      this.ceVisualizzaLegenda.Properties.Appearance.Options.UseTextOptions = true;
      this.ceVisualizzaLegenda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.ceVisualizzaLegenda.Properties.Caption = "";
      this.ceVisualizzaLegenda.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.ceVisualizzaLegenda.Size = new System.Drawing.Size(19, 19);
      this.ceVisualizzaLegenda.StyleController = this.c78bb877484ea483a2f72f5590242f528;
      this.ceVisualizzaLegenda.TabIndex = 1;
      this.ceVisualizzaLegenda.ToolTip = "Disegna la legenda dei simboli";
      this.ceVisualizzaLegenda.CheckedChanged += new System.EventHandler(this.ceVisualizzaLegenda_CheckedChanged);
      // 
      // labelControl22
      // 
      this.labelControl22.Appearance.Options.UseTextOptions = true;
      this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl22.Location = new System.Drawing.Point(8, 24);
      this.labelControl22.Name = "labelControl22";
      this.labelControl22.Size = new System.Drawing.Size(96, 20);
      this.labelControl22.StyleController = this.c1f482cd13e3bbba5ae5441d67f7a66fc;
      this.labelControl22.TabIndex = 0;
      this.labelControl22.Text = "Visibile";
      // 
      // CtrlOpzioniLegenda
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.Appearance.Options.UseBackColor = true;
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlLegenda);
      this.Name = "CtrlOpzioniLegenda";
      this.Size = new System.Drawing.Size(376, 80);
      ((System.ComponentModel.ISupportInitialize)(this.c92f406cc31fd25efddc1ab0c8d3e55fa)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ccd8c01e8980209d33ee67fcd25f97dc8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c78bb877484ea483a2f72f5590242f528)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ce25b463f0f2922424e1ad16cb9448442)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c2ffae7a5316e7659a58851f32b737ae9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cb8917cfb42283cea1c0454e070e82361)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cc82e8f8d4eab15daa9dac715b28b1a7b)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1cebff3c57a62bd955385393d49f3c75)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1f482cd13e3bbba5ae5441d67f7a66fc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c544fe20d314bdccda9c41f25d51e6053)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlLegenda)).EndInit();
      this.pnlLegenda.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneLegenda.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seScalaLegenda.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaLegenda.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Of these controls, only the three editors are read or written after construction; the panel
    /// and labels are fixed layout.
    /// </summary>
    private App.Panels.TitledPanel pnlLegenda;
    private DevExpress.XtraEditors.ComboBoxEdit cmbPosizioneLegenda;
    private DevExpress.XtraEditors.LabelControl labelControl65;
    private DevExpress.XtraEditors.LabelControl labelControl63;
    private DevExpress.XtraEditors.SpinEdit seScalaLegenda;
    private DevExpress.XtraEditors.CheckEdit ceVisualizzaLegenda;
    private DevExpress.XtraEditors.LabelControl labelControl22;
  }
}
