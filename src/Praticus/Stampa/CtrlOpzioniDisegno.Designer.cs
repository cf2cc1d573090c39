using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.Stampa
{
	partial class CtrlOpzioniDisegno
	{
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private TitledPanel pnlOpzioniDisegno;
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private DevExpress.XtraEditors.StyleController controlAppearance = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController hotTrackStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController otherLabelsStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController otherLabelsStyleController1 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController otherLabelsStyleController2 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController staticsStyleController1 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController_disabledReadonlyAppearance = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController_disabledReadonlyAppearance2 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController_enabledReadonlyAppearance = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController_enabledReadonlyAppearanceDefault = new DevExpress.XtraEditors.StyleController();

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlOpzioniDisegno = new TitledPanel(this.components);
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.ceCentrato = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.ceVisualizzaFormato = new DevExpress.XtraEditors.CheckEdit();
			this.ceVisualizzaSfondo = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.staticsStyleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_enabledReadonlyAppearanceDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlAppearance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_disabledReadonlyAppearance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_enabledReadonlyAppearance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_disabledReadonlyAppearance2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.otherLabelsStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.otherLabelsStyleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.otherLabelsStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hotTrackStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlOpzioniDisegno)).BeginInit();
			this.pnlOpzioniDisegno.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceCentrato.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaFormato.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaSfondo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// staticsStyleController1
			// 
			this.staticsStyleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.staticsStyleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.staticsStyleController1.Appearance.Options.UseBackColor = true;
			this.staticsStyleController1.Appearance.Options.UseForeColor = true;
			// 
			// styleController_enabledReadonlyAppearanceDefault
			// 
			this.styleController_enabledReadonlyAppearanceDefault.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleController_enabledReadonlyAppearanceDefault.Appearance.Options.UseForeColor = true;
			// 
			// controlAppearance
			// 
			this.controlAppearance.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.controlAppearance.Appearance.Options.UseForeColor = true;
			// 
			// styleController_disabledReadonlyAppearance
			// 
			this.styleController_disabledReadonlyAppearance.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_disabledReadonlyAppearance.Appearance.Options.UseFont = true;
			this.styleController_disabledReadonlyAppearance.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_disabledReadonlyAppearance.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_disabledReadonlyAppearance.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_disabledReadonlyAppearance.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController_disabledReadonlyAppearance.AppearanceDisabled.Options.UseFont = true;
			this.styleController_disabledReadonlyAppearance.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController_disabledReadonlyAppearance.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_disabledReadonlyAppearance.AppearanceDropDown.Options.UseFont = true;
			this.styleController_disabledReadonlyAppearance.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_disabledReadonlyAppearance.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleController_disabledReadonlyAppearance.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_disabledReadonlyAppearance.AppearanceFocused.Options.UseFont = true;
			this.styleController_disabledReadonlyAppearance.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_disabledReadonlyAppearance.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_disabledReadonlyAppearance.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController_disabledReadonlyAppearance.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleController_enabledReadonlyAppearance
			// 
			this.styleController_enabledReadonlyAppearance.Appearance.BackColor = System.Drawing.Color.White;
			this.styleController_enabledReadonlyAppearance.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_enabledReadonlyAppearance.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleController_enabledReadonlyAppearance.Appearance.Options.UseBackColor = true;
			this.styleController_enabledReadonlyAppearance.Appearance.Options.UseFont = true;
			this.styleController_enabledReadonlyAppearance.Appearance.Options.UseForeColor = true;
			this.styleController_enabledReadonlyAppearance.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_enabledReadonlyAppearance.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_enabledReadonlyAppearance.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_enabledReadonlyAppearance.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController_enabledReadonlyAppearance.AppearanceDisabled.Options.UseFont = true;
			this.styleController_enabledReadonlyAppearance.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController_enabledReadonlyAppearance.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_enabledReadonlyAppearance.AppearanceDropDown.Options.UseFont = true;
			this.styleController_enabledReadonlyAppearance.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_enabledReadonlyAppearance.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleController_enabledReadonlyAppearance.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_enabledReadonlyAppearance.AppearanceFocused.Options.UseFont = true;
			this.styleController_enabledReadonlyAppearance.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleController_enabledReadonlyAppearance.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleController_disabledReadonlyAppearance2
			// 
			this.styleController_disabledReadonlyAppearance2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_disabledReadonlyAppearance2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_disabledReadonlyAppearance2.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController_disabledReadonlyAppearance2.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController_disabledReadonlyAppearance2.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController_disabledReadonlyAppearance2.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// otherLabelsStyleController2
			// 
			this.otherLabelsStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.otherLabelsStyleController2.Appearance.Options.UseFont = true;
			this.otherLabelsStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// otherLabelsStyleController1
			// 
			this.otherLabelsStyleController1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.otherLabelsStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.otherLabelsStyleController1.Appearance.Options.UseFont = true;
			this.otherLabelsStyleController1.Appearance.Options.UseForeColor = true;
			this.otherLabelsStyleController1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.otherLabelsStyleController1.AppearanceDisabled.Options.UseFont = true;
			this.otherLabelsStyleController1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.otherLabelsStyleController1.AppearanceDropDown.Options.UseFont = true;
			this.otherLabelsStyleController1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.otherLabelsStyleController1.AppearanceDropDownHeader.Options.UseFont = true;
			this.otherLabelsStyleController1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.otherLabelsStyleController1.AppearanceFocused.Options.UseFont = true;
			this.otherLabelsStyleController1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.otherLabelsStyleController1.AppearanceReadOnly.Options.UseFont = true;
			// 
			// otherLabelsStyleController
			// 
			this.otherLabelsStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.otherLabelsStyleController.Appearance.Options.UseForeColor = true;
			// 
			// hotTrackStyleController
			// 
			this.hotTrackStyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.hotTrackStyleController.Appearance.Options.UseFont = true;
			this.hotTrackStyleController.Appearance.Options.UseForeColor = true;
			// 
			// pnlOpzioniDisegno
			// 
			this.pnlOpzioniDisegno.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlOpzioniDisegno.Controls.Add(this.labelControl24);
			this.pnlOpzioniDisegno.Controls.Add(this.ceCentrato);
			this.pnlOpzioniDisegno.Controls.Add(this.labelControl6);
			this.pnlOpzioniDisegno.Controls.Add(this.ceVisualizzaFormato);
			this.pnlOpzioniDisegno.Controls.Add(this.ceVisualizzaSfondo);
			this.pnlOpzioniDisegno.Controls.Add(this.labelControl17);
			this.pnlOpzioniDisegno.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlOpzioniDisegno.Location = new System.Drawing.Point(0, 0);
			this.pnlOpzioniDisegno.Name = "pnlOpzioniDisegno";
			this.pnlOpzioniDisegno.PanelLineStyleController = null;
			this.pnlOpzioniDisegno.Size = new System.Drawing.Size(376, 72);
			this.pnlOpzioniDisegno.TabIndex = 0;
			this.pnlOpzioniDisegno.Title = "Opzioni disegno";
			this.pnlOpzioniDisegno.TitleStyleController = null;
			this.pnlOpzioniDisegno.UseDefaultStyle = true;
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Options.UseTextOptions = true;
			this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl24.Location = new System.Drawing.Point(27, 48);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(80, 20);
			this.labelControl24.StyleController = this.otherLabelsStyleController;
			this.labelControl24.TabIndex = 10;
			this.labelControl24.Text = "Squadratura";
			// 
			// ceCentrato
			// 
			this.ceCentrato.Location = new System.Drawing.Point(286, 24);
			this.ceCentrato.Name = "ceCentrato";
			this.ceCentrato.Properties.Appearance.Options.UseTextOptions = true;
			this.ceCentrato.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceCentrato.Properties.Caption = "";
			this.ceCentrato.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceCentrato.Size = new System.Drawing.Size(19, 19);
			this.ceCentrato.StyleController = this.controlAppearance;
			this.ceCentrato.TabIndex = 13;
			this.ceCentrato.ToolTip = "Centra il disegno rispetto al \r\nfoglio senza considerare la presenza del \r\ncartig" +
	"lio e della legenda dei simboli";
			this.ceCentrato.CheckedChanged += new System.EventHandler(this.ceCentrato_CheckedChanged);
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(198, 24);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(80, 20);
			this.labelControl6.StyleController = this.otherLabelsStyleController;
			this.labelControl6.TabIndex = 12;
			this.labelControl6.Text = "Centrato";
			// 
			// ceVisualizzaFormato
			// 
			this.ceVisualizzaFormato.Location = new System.Drawing.Point(109, 49);
			this.ceVisualizzaFormato.Name = "ceVisualizzaFormato";
			this.ceVisualizzaFormato.Properties.Appearance.Options.UseTextOptions = true;
			this.ceVisualizzaFormato.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceVisualizzaFormato.Properties.Caption = "";
			this.ceVisualizzaFormato.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceVisualizzaFormato.Size = new System.Drawing.Size(19, 19);
			this.ceVisualizzaFormato.StyleController = this.controlAppearance;
			this.ceVisualizzaFormato.TabIndex = 11;
			this.ceVisualizzaFormato.ToolTip = "Visualizza la squadratura per il formato scelto";
			this.ceVisualizzaFormato.CheckedChanged += new System.EventHandler(this.ceVisualizzaFormato_CheckedChanged);
			// 
			// ceVisualizzaSfondo
			// 
			this.ceVisualizzaSfondo.Location = new System.Drawing.Point(109, 24);
			this.ceVisualizzaSfondo.Name = "ceVisualizzaSfondo";
			this.ceVisualizzaSfondo.Properties.Appearance.Options.UseTextOptions = true;
			this.ceVisualizzaSfondo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceVisualizzaSfondo.Properties.Caption = "";
			this.ceVisualizzaSfondo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceVisualizzaSfondo.Size = new System.Drawing.Size(19, 19);
			this.ceVisualizzaSfondo.StyleController = this.controlAppearance;
			this.ceVisualizzaSfondo.TabIndex = 7;
			this.ceVisualizzaSfondo.ToolTip = "Visualizza lo sfondo";
			this.ceVisualizzaSfondo.CheckedChanged += new System.EventHandler(this.ceVisualizzaSfondo_CheckedChanged);
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.Options.UseTextOptions = true;
			this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl17.Location = new System.Drawing.Point(11, 24);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(96, 20);
			this.labelControl17.StyleController = this.otherLabelsStyleController;
			this.labelControl17.TabIndex = 6;
			this.labelControl17.Text = "Sfondo";
			// 
			// CtrlOpzioniDisegno
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlOpzioniDisegno);
			this.Name = "CtrlOpzioniDisegno";
			this.Size = new System.Drawing.Size(376, 72);
			((System.ComponentModel.ISupportInitialize)(this.staticsStyleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_enabledReadonlyAppearanceDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlAppearance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_disabledReadonlyAppearance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_enabledReadonlyAppearance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController_disabledReadonlyAppearance2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.otherLabelsStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.otherLabelsStyleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.otherLabelsStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hotTrackStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlOpzioniDisegno)).EndInit();
			this.pnlOpzioniDisegno.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceCentrato.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaFormato.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceVisualizzaSfondo.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit ceVisualizzaSfondo;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.CheckEdit ceVisualizzaFormato;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.CheckEdit ceCentrato;
		private DevExpress.XtraEditors.LabelControl labelControl6;
	}
}
