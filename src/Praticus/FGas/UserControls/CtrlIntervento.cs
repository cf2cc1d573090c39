/*
 * A Windows Forms control for editing one F-Gas intervention: a combo picks the intervention type
 * and a date editor holds its date. Five detail forms are stacked in the same spot below them.
 * SetData routes each incoming object by its runtime type. An Intervento is cloned and bound to
 * the two editors through LoadData, and each detail object goes to its matching form. Commit
 * copies type and date from the clone back to the original and commits every detail form.
 * ValidateData checks only the form for the chosen type.
 */
using System;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;


namespace Praticus.FGas.UserControls
{
	/// <summary>
	/// Edits go to a clone of the Intervento and are copied back only in Commit, so leaving without
	/// Commit leaves the caller's object unchanged.
	/// </summary>
	public class CtrlIntervento : Praticus.UserControls.CtrlBasePraticus
	{
        /// <summary>
        /// These controllers are created at declaration, so they exist before InitializeComponent
        /// sets them up. The other controllers it sets up, such as styleController1 and
        /// styleControllerBold, are inherited.
        /// </summary>
        private Praticus.UserControls.StyleControllerManager styleControllerExtender = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController cpRadioGroup = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditInterno = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditReadOnly2 = new DevExpress.XtraEditors.StyleController();
		#region Member

		Common.Intervento intervento = null;
		/// <summary>
		/// The copy the editors are bound to. It holds all edits until Commit copies type and date
		/// back to intervento.
		/// </summary>
		Common.Intervento interventoClone = null;
		Common.Installazione installazione = null;
		Common.Controllo controllo = null;
		Common.Manutenzione manutenzione = null;
		/// <summary>
		/// Declared as Manutenzione, yet SetData stores a Common.Riparazione here, so that type
		/// must be assignable to Manutenzione.
		/// </summary>
		Common.Manutenzione riparazione = null;
		Common.Smantellamento smantellamento = null;

		private TitledPanel panelControlEx3;
		private DevExpress.XtraEditors.DateEdit deDataIntervento;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private TitledPanel panelControlEx2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTipoIntervento;
		private CtrlInstallazione ctrlInstallazione;
		private CtrlControlloPerdite ctrlControlloPerdite;
		private CtrlManutenzione ctrlManutenzione;
		private CtrlSmantellamento ctrlSmantellamento;
		/// <summary>
		/// A second CtrlManutenzione instance, used for the repair form.
		/// </summary>
		private CtrlManutenzione ctrlRiparazione;
		private DevExpress.XtraEditors.LabelControl labelControl1;

		#endregion

		#region Constructors

		/// <summary>
		/// InitializeComponent already attaches the combo's SelectedIndexChanged handler; LoadData
		/// detaches it and attaches it again around its bindings.
		/// </summary>
		public CtrlIntervento()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		public override void SetData(object obj)
		{
			if (obj is Common.Intervento)
			{
				intervento = obj as Common.Intervento;
				// A fresh clone is made on every call, and LoadData binds the editors to it, so
				// earlier uncommitted edits are dropped.
				interventoClone = intervento.Clone();
				LoadData();
			}
			else if (obj is Common.Installazione)
			{
				installazione = obj as Common.Installazione;
				ctrlInstallazione.SetData(installazione);
			}
			else if (obj is Common.Controllo)
			{
				controllo = obj as Common.Controllo;
				ctrlControlloPerdite.SetData(controllo);
			}
			else if (obj is Common.Riparazione)
			{
				riparazione = obj as Common.Riparazione;
				ctrlRiparazione.SetData(riparazione);
			}
			else if (obj is Common.Manutenzione)
			{
				manutenzione = obj as Common.Manutenzione;
				ctrlManutenzione.SetData(manutenzione);
			}
			else if (obj is Common.Smantellamento)
			{
				smantellamento = obj as Common.Smantellamento;
				ctrlSmantellamento.SetData(smantellamento);
			}
		}

		public override void LoadData()
		{
			// The handler is detached while the binding is added, because adding it pushes the
			// bound index into the combo. That would fire SelectedIndexChanged while the screen is
			// still loading.
			this.cmbTipoIntervento.SelectedIndexChanged -= new System.EventHandler(this.cmbTipoIntervento_SelectedIndexChanged);
			// SelectedIndex is bound straight to the type value, so the combo items must stay in
			// the same order as EnumTipoImpianto.
			Binding binding = this.cmbTipoIntervento.DataBindings.Add("SelectedIndex", interventoClone, "TipoImpiantoInt");

			// The true argument turns on formatting for the binding; the date editor itself
			// refuses null input.
			this.deDataIntervento.DataBindings.Add("DateTime", interventoClone, "DataIntervento", true);
			this.cmbTipoIntervento.SelectedIndexChanged += new System.EventHandler(this.cmbTipoIntervento_SelectedIndexChanged);
			// The handler was off while the binding set the index, so it is run once by hand to
			// bring the matching form to the front. With no type selected the index is -1 and the
			// call is skipped.
			if (this.cmbTipoIntervento.SelectedIndex >= 0)
				cmbTipoIntervento_SelectedIndexChanged(this.cmbTipoIntervento, EventArgs.Empty);
		}

		public override void Commit()
		{
			// Only these two properties are copied, because they are the only ones the editors
			// here are bound to.
			intervento.TipoImpianto = interventoClone.TipoImpianto;
			intervento.DataIntervento = interventoClone.DataIntervento;

			// All five forms are committed, not just the selected one, so data entered in a form
			// for another type is saved too.
			this.ctrlInstallazione.Commit();
			this.ctrlControlloPerdite.Commit();
			this.ctrlManutenzione.Commit();
			this.ctrlRiparazione.Commit();
			this.ctrlSmantellamento.Commit();
		}

		public override bool ValidateData()
		{
			// Starts true, so an unmatched type passes validation.
			bool valid = true;
			// Only the form for the selected type is checked. A type value not listed leaves valid
			// true.
			switch (interventoClone.TipoImpianto)
			{
				case Common.Intervento.EnumTipoImpianto.Installazione:
					valid = this.ctrlInstallazione.ValidateData();
					break;
				case Common.Intervento.EnumTipoImpianto.Controllo:
					valid = this.ctrlControlloPerdite.ValidateData();
					break;
				case Common.Intervento.EnumTipoImpianto.Manutenzione:
					valid = this.ctrlManutenzione.ValidateData();
					break;
				case Common.Intervento.EnumTipoImpianto.Riparazione:
					valid = this.ctrlRiparazione.ValidateData();
					break;
				case Common.Intervento.EnumTipoImpianto.Smantellamento:
					valid = this.ctrlSmantellamento.ValidateData();
					break;
			}
			return valid;
		}

		#endregion

		#region Form Events

		/// <summary>
		/// Besides showing a form, this writes the enum value into the clone, next to the integer
		/// binding on TipoImpiantoInt.
		/// </summary>
		private void cmbTipoIntervento_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index is cast to the enum directly. An index of -1 or one outside the enum
			// matches no case below, so the form in front stays as it was.
			interventoClone.TipoImpianto = (Common.Intervento.EnumTipoImpianto)this.cmbTipoIntervento.SelectedIndex;
			// Example: choosing "riparazione", the fourth item, gives index 3. The cast then
			// yields the enum member with value 3, and that member picks the form shown.
			switch (interventoClone.TipoImpianto)
			{
				case Common.Intervento.EnumTipoImpianto.Installazione:
					// All five forms share the same location and size, so BringToFront is what
					// shows the chosen one.
					this.ctrlInstallazione.BringToFront();
					break;
				case Common.Intervento.EnumTipoImpianto.Controllo:
					this.ctrlControlloPerdite.BringToFront();
					break;
				case Common.Intervento.EnumTipoImpianto.Manutenzione:
					this.ctrlManutenzione.BringToFront();
					break;
				case Common.Intervento.EnumTipoImpianto.Riparazione:
					this.ctrlRiparazione.BringToFront();
					break;
				case Common.Intervento.EnumTipoImpianto.Smantellamento:
					this.ctrlSmantellamento.BringToFront();
					break;
			}
		}

		#endregion	

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelControlEx3 = new TitledPanel(this.components);
			this.deDataIntervento = new DevExpress.XtraEditors.DateEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.panelControlEx2 = new TitledPanel(this.components);
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.cmbTipoIntervento = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ctrlInstallazione = new Praticus.FGas.UserControls.CtrlInstallazione();
			this.ctrlControlloPerdite = new Praticus.FGas.UserControls.CtrlControlloPerdite();
			this.ctrlSmantellamento = new Praticus.FGas.UserControls.CtrlSmantellamento();
			this.ctrlManutenzione = new Praticus.FGas.UserControls.CtrlManutenzione();
			this.ctrlRiparazione = new Praticus.FGas.UserControls.CtrlManutenzione();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEditInterno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEditReadOnly2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cpRadioGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerExtender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
			this.panelControlEx3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deDataIntervento.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDataIntervento.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
			this.panelControlEx2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoIntervento.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.ctrlRiparazione);
			this.pnlMain.Controls.Add(this.ctrlInstallazione);
			this.pnlMain.Controls.Add(this.ctrlSmantellamento);
			this.pnlMain.Controls.Add(this.ctrlControlloPerdite);
			this.pnlMain.Controls.Add(this.ctrlManutenzione);
			this.pnlMain.Controls.Add(this.labelControl1);
			this.pnlMain.Controls.Add(this.panelControlEx2);
			this.pnlMain.Controls.Add(this.panelControlEx3);
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Size = new System.Drawing.Size(778, 473);
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Titolo = "Intervento F-Gas";
			// 
			// styleController1
			// 
			this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.styleController1.Appearance.Options.UseBackColor = true;
			this.styleController1.Appearance.Options.UseForeColor = true;
			// 
			// styleController3
			// 
			this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController3.Appearance.Options.UseFont = true;
			this.styleController3.Appearance.Options.UseForeColor = true;
			// 
			// styleController2
			// 
			this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController2.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerEditInterno
			// 
			this.styleControllerEditInterno.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEditInterno.Appearance.Options.UseFont = true;
			this.styleControllerEditInterno.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEditInterno.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEditInterno.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEditInterno.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEditInterno.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEditInterno.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEditInterno.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEditInterno.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEditInterno.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEditInterno.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEditInterno.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEditInterno.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEditInterno.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEditInterno.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEditInterno.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerEditInterno.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerEdit
			// 
			this.styleControllerEdit.Appearance.BackColor = System.Drawing.Color.White;
			this.styleControllerEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEdit.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleControllerEdit.Appearance.Options.UseBackColor = true;
			this.styleControllerEdit.Appearance.Options.UseFont = true;
			this.styleControllerEdit.Appearance.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEdit.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEdit.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEdit.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEdit.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEdit.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEdit.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEdit.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEdit.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerEditReadOnly2
			// 
			this.styleControllerEditReadOnly2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEditReadOnly2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEditReadOnly2.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEditReadOnly2.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEditReadOnly2.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerEditReadOnly2.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleController4
			// 
			this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.styleController4.Appearance.Options.UseFont = true;
			this.styleController4.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerBold
			// 
			this.styleControllerBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerBold.Appearance.Options.UseFont = true;
			this.styleControllerBold.Appearance.Options.UseForeColor = true;
			this.styleControllerBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerBold.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerBold.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerBold.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerBold.AppearanceFocused.Options.UseFont = true;
			this.styleControllerBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerBold.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleController5
			// 
			this.styleController5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController5.Appearance.Options.UseForeColor = true;
			// 
			// cpRadioGroup
			// 
			this.cpRadioGroup.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cpRadioGroup.Appearance.Options.UseFont = true;
			this.cpRadioGroup.Appearance.Options.UseForeColor = true;
			// 
			// panelControlEx3
			// 
			this.panelControlEx3.AllowDrop = true;
			this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx3.Controls.Add(this.deDataIntervento);
			this.panelControlEx3.Controls.Add(this.labelControl4);
			this.panelControlEx3.Location = new System.Drawing.Point(344, 8);
			this.panelControlEx3.Name = "panelControlEx3";
			this.panelControlEx3.PanelLineStyleController = null;
			this.panelControlEx3.Size = new System.Drawing.Size(424, 56);
			this.panelControlEx3.TabIndex = 1;
			this.panelControlEx3.Title = "Dati identificativi";
			this.panelControlEx3.TitleStyleController = null;
			this.panelControlEx3.UseDefaultStyle = true;
			// 
			// deDataIntervento
			// 
			this.deDataIntervento.EditValue = null;
			this.deDataIntervento.Location = new System.Drawing.Point(144, 32);
			this.deDataIntervento.Name = "deDataIntervento";
			this.deDataIntervento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.deDataIntervento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDataIntervento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDataIntervento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.deDataIntervento.Size = new System.Drawing.Size(176, 20);
			this.deDataIntervento.StyleController = this.styleControllerEditReadOnly2;
			this.styleControllerExtender.SetStyleController(this.deDataIntervento, this.styleControllerEditReadOnly2);
			this.deDataIntervento.TabIndex = 0;
			this.deDataIntervento.ToolTip = "Data intervento";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(48, 32);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(88, 20);
			this.styleControllerExtender.SetStyleController(this.labelControl4, null);
			this.labelControl4.TabIndex = 74;
			this.labelControl4.Text = "Data intervento *";
			// 
			// panelControlEx2
			// 
			this.panelControlEx2.AllowDrop = true;
			this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx2.Controls.Add(this.labelControl3);
			this.panelControlEx2.Controls.Add(this.cmbTipoIntervento);
			this.panelControlEx2.Location = new System.Drawing.Point(8, 8);
			this.panelControlEx2.Name = "panelControlEx2";
			this.panelControlEx2.PanelLineStyleController = null;
			this.panelControlEx2.Size = new System.Drawing.Size(328, 56);
			this.panelControlEx2.TabIndex = 0;
			this.panelControlEx2.Title = "Tipo intervento";
			this.panelControlEx2.TitleStyleController = null;
			this.panelControlEx2.UseDefaultStyle = true;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(48, 32);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(88, 20);
			this.styleControllerExtender.SetStyleController(this.labelControl3, null);
			this.labelControl3.TabIndex = 74;
			this.labelControl3.Text = "Tipo intervento";
			// 
			// cmbTipoIntervento
			// 
			this.cmbTipoIntervento.EditValue = "";
			this.cmbTipoIntervento.Location = new System.Drawing.Point(144, 32);
			this.cmbTipoIntervento.Name = "cmbTipoIntervento";
			this.cmbTipoIntervento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTipoIntervento.Properties.DisplayFormat.FormatString = "d";
			this.cmbTipoIntervento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.cmbTipoIntervento.Properties.DropDownRows = 5;
			this.cmbTipoIntervento.Properties.EditFormat.FormatString = "d";
			this.cmbTipoIntervento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.cmbTipoIntervento.Properties.Items.AddRange(new object[] {
            "installazione",
            "controllo delle perdite",
            "manutenzione",
            "riparazione",
            "smantellamento"});
			this.cmbTipoIntervento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTipoIntervento.Size = new System.Drawing.Size(176, 20);
			this.styleControllerExtender.SetStyleController(this.cmbTipoIntervento, null);
			this.cmbTipoIntervento.TabIndex = 0;
			this.cmbTipoIntervento.ToolTip = "Tipo intervento";
			this.cmbTipoIntervento.SelectedIndexChanged += new System.EventHandler(this.cmbTipoIntervento_SelectedIndexChanged);
			// 
			// ctrlInstallazione
			// 
			this.ctrlInstallazione.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ctrlInstallazione.Appearance.Options.UseFont = true;
			this.ctrlInstallazione.AutoScroll = true;
			this.ctrlInstallazione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlInstallazione.HeaderVisible = false;
			this.ctrlInstallazione.Location = new System.Drawing.Point(8, 72);
			this.ctrlInstallazione.Name = "ctrlInstallazione";
			this.ctrlInstallazione.ReadOnly = false;
			this.ctrlInstallazione.Size = new System.Drawing.Size(760, 376);
			this.ctrlInstallazione.TabIndex = 2;
			this.ctrlInstallazione.Titolo = "Empty";
			// 
			// ctrlControlloPerdite
			// 
			this.ctrlControlloPerdite.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ctrlControlloPerdite.Appearance.Options.UseFont = true;
			this.ctrlControlloPerdite.AutoScroll = true;
			this.ctrlControlloPerdite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlControlloPerdite.HeaderVisible = false;
			this.ctrlControlloPerdite.Location = new System.Drawing.Point(8, 72);
			this.ctrlControlloPerdite.Name = "ctrlControlloPerdite";
			this.ctrlControlloPerdite.ReadOnly = false;
			this.ctrlControlloPerdite.Size = new System.Drawing.Size(760, 376);
			this.ctrlControlloPerdite.TabIndex = 2;
			this.ctrlControlloPerdite.Titolo = "Empty";
			// 
			// ctrlSmantellamento
			// 
			this.ctrlSmantellamento.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ctrlSmantellamento.Appearance.Options.UseFont = true;
			this.ctrlSmantellamento.AutoScroll = true;
			this.ctrlSmantellamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlSmantellamento.HeaderVisible = false;
			this.ctrlSmantellamento.Location = new System.Drawing.Point(8, 72);
			this.ctrlSmantellamento.Name = "ctrlSmantellamento";
			this.ctrlSmantellamento.ReadOnly = false;
			this.ctrlSmantellamento.Size = new System.Drawing.Size(760, 376);
			this.ctrlSmantellamento.TabIndex = 2;
			this.ctrlSmantellamento.Titolo = "Empty";
			// 
			// ctrlManutenzione
			// 
			this.ctrlManutenzione.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ctrlManutenzione.Appearance.Options.UseFont = true;
			this.ctrlManutenzione.AutoScroll = true;
			this.ctrlManutenzione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlManutenzione.HeaderVisible = false;
			this.ctrlManutenzione.Location = new System.Drawing.Point(8, 72);
			this.ctrlManutenzione.Name = "ctrlManutenzione";
			this.ctrlManutenzione.ReadOnly = false;
			this.ctrlManutenzione.Size = new System.Drawing.Size(760, 376);
			this.ctrlManutenzione.TabIndex = 2;
			this.ctrlManutenzione.Titolo = "Empty";
			// 
			// ctrlRiparazione
			// 
			this.ctrlRiparazione.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ctrlRiparazione.Appearance.Options.UseFont = true;
			this.ctrlRiparazione.AutoScroll = true;
			this.ctrlRiparazione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlRiparazione.HeaderVisible = false;
			this.ctrlRiparazione.Location = new System.Drawing.Point(8, 72);
			this.ctrlRiparazione.Name = "ctrlRiparazione";
			this.ctrlRiparazione.ReadOnly = false;
			this.ctrlRiparazione.Size = new System.Drawing.Size(760, 376);
			this.ctrlRiparazione.TabIndex = 2;
			this.ctrlRiparazione.Titolo = "Empty";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(560, 448);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(200, 20);
			this.styleControllerExtender.SetStyleController(this.labelControl1, null);
			this.labelControl1.TabIndex = 75;
			this.labelControl1.Text = "* Campi da compilare obbligatoriamente";
			// 
			// base
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.HeaderVisible = false;
			this.Name = "CtrlIntervento";
			this.Size = new System.Drawing.Size(778, 473);
			this.Titolo = "Intervento F-Gas";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEditInterno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEditReadOnly2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cpRadioGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerExtender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
			this.panelControlEx3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deDataIntervento.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDataIntervento.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
			this.panelControlEx2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoIntervento.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
