namespace Praticus.FGas.UserControls 
{
    partial class CtrlFGas
    {
        private Praticus.UserControls.StyleControllerManager styleController11 = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGas = new App.Panels.TitledPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlMiscelaNota = new DevExpress.XtraEditors.PanelControl();
            this.chkMiscelaNonNota = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.leFGas = new DevExpress.XtraEditors.LookUpEdit();
            this.seQta = new DevExpress.XtraEditors.SpinEdit();
            this.seGWP = new DevExpress.XtraEditors.SpinEdit();
            this.seCO2Eq = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGas)).BeginInit();
            this.pnlGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiscelaNota)).BeginInit();
            this.pnlMiscelaNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiscelaNonNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leFGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGWP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCO2Eq.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlGas);
            this.pnlMain.Size = new System.Drawing.Size(800, 121);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "F Gas";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController4.AppearanceDisabled.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDown.Options.UseFont = true;
            this.styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceFocused.Options.UseFont = true;
            this.styleController4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController4.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController5
            // 
            this.styleController5.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController5.Appearance.Options.UseBackColor = true;
            this.styleController5.Appearance.Options.UseFont = true;
            this.styleController5.Appearance.Options.UseForeColor = true;
            this.styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController5.AppearanceDisabled.Options.UseFont = true;
            this.styleController5.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController5.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDown.Options.UseFont = true;
            this.styleController5.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController5.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceFocused.Options.UseFont = true;
            this.styleController5.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController6
            // 
            this.styleController6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController6.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController6.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController6.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController6.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController6.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController7
            // 
            this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleController7.Appearance.Options.UseFont = true;
            this.styleController7.Appearance.Options.UseForeColor = true;
            // 
            // styleController8
            // 
            this.styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController8.Appearance.Options.UseFont = true;
            this.styleController8.Appearance.Options.UseForeColor = true;
            this.styleController8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDisabled.Options.UseFont = true;
            this.styleController8.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDown.Options.UseFont = true;
            this.styleController8.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController8.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceFocused.Options.UseFont = true;
            this.styleController8.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController9
            // 
            this.styleController9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController9.Appearance.Options.UseForeColor = true;
            // 
            // styleController10
            // 
            this.styleController10.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController10.Appearance.Options.UseFont = true;
            this.styleController10.Appearance.Options.UseForeColor = true;
            // 
            // pnlGas
            // 
            this.pnlGas.AllowDrop = true;
            this.pnlGas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGas.Controls.Add(this.labelControl2);
            this.pnlGas.Controls.Add(this.pnlMiscelaNota);
            this.pnlGas.Controls.Add(this.labelControl5);
            this.pnlGas.Controls.Add(this.labelControl4);
            this.pnlGas.Controls.Add(this.labelControl3);
            this.pnlGas.Controls.Add(this.leFGas);
            this.pnlGas.Controls.Add(this.seQta);
            this.pnlGas.Controls.Add(this.seGWP);
            this.pnlGas.Controls.Add(this.seCO2Eq);
            this.pnlGas.Location = new System.Drawing.Point(8, 8);
            this.pnlGas.Name = "pnlGas";
            this.pnlGas.PanelLineStyleController = null;
            this.pnlGas.Size = new System.Drawing.Size(784, 104);
            this.pnlGas.TabIndex = 0;
            this.pnlGas.Title = "Gas";
            this.pnlGas.TitleStyleController = null;
            this.pnlGas.UseDefaultStyle = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(80, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 20);
            this.labelControl2.StyleController = this.styleController9;
            this.styleController11.SetStyleController(this.labelControl2, this.styleController9);
            this.labelControl2.TabIndex = 99;
            this.labelControl2.Text = "GWP";
            // 
            // pnlMiscelaNota
            // 
            this.pnlMiscelaNota.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMiscelaNota.Controls.Add(this.chkMiscelaNonNota);
            this.pnlMiscelaNota.Controls.Add(this.labelControl14);
            this.pnlMiscelaNota.Location = new System.Drawing.Point(576, 80);
            this.pnlMiscelaNota.Name = "pnlMiscelaNota";
            this.pnlMiscelaNota.Size = new System.Drawing.Size(200, 24);
            this.pnlMiscelaNota.TabIndex = 4;
            // 
            // chkMiscelaNonNota
            // 
            this.chkMiscelaNonNota.Location = new System.Drawing.Point(184, 0);
            this.chkMiscelaNonNota.Name = "chkMiscelaNonNota";
            this.chkMiscelaNonNota.Properties.Caption = "";
            this.chkMiscelaNonNota.Size = new System.Drawing.Size(16, 20);
            this.styleController11.SetStyleController(this.chkMiscelaNonNota, null);
            this.chkMiscelaNonNota.TabIndex = 96;
            this.chkMiscelaNonNota.ToolTip = "Miscela non nota";
            this.chkMiscelaNonNota.CheckedChanged += new System.EventHandler(this.chkMiscelaNonNota_CheckedChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(64, 0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(112, 20);
            this.labelControl14.StyleController = this.styleController9;
            this.styleController11.SetStyleController(this.labelControl14, this.styleController9);
            this.labelControl14.TabIndex = 97;
            this.labelControl14.Text = "Miscela non nota";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(416, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 20);
            this.labelControl5.StyleController = this.styleController9;
            this.styleController11.SetStyleController(this.labelControl5, this.styleController9);
            this.labelControl5.TabIndex = 90;
            this.labelControl5.Text = "CO2 equiv. in t";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(80, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 20);
            this.labelControl4.StyleController = this.styleController9;
            this.styleController11.SetStyleController(this.labelControl4, this.styleController9);
            this.labelControl4.TabIndex = 88;
            this.labelControl4.Text = "FGas";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(464, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 20);
            this.labelControl3.StyleController = this.styleController9;
            this.styleController11.SetStyleController(this.labelControl3, this.styleController9);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "Q.ta Kg*";
            // 
            // leFGas
            // 
            this.leFGas.Location = new System.Drawing.Point(128, 32);
            this.leFGas.Name = "leFGas";
            this.leFGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leFGas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.leFGas.Properties.DisplayMember = "Sigla";
            this.leFGas.Properties.NullText = "";
            this.leFGas.Properties.PopupWidth = 168;
            this.leFGas.Properties.ValueMember = "Sigla";
            this.leFGas.Size = new System.Drawing.Size(168, 20);
            this.leFGas.StyleController = this.styleController6;
            this.styleController11.SetStyleController(this.leFGas, this.styleController6);
            this.leFGas.TabIndex = 0;
            this.leFGas.ToolTip = "FGas";
            // 
            // seQta
            // 
            this.seQta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQta.Location = new System.Drawing.Point(520, 32);
            this.seQta.Name = "seQta";
            this.seQta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seQta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.seQta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seQta.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seQta.Size = new System.Drawing.Size(256, 20);
            this.styleController11.SetStyleController(this.seQta, null);
            this.seQta.TabIndex = 1;
            this.seQta.ToolTip = "Quantità (kg)";
            // 
            // seGWP
            // 
            this.seGWP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGWP.Location = new System.Drawing.Point(128, 56);
            this.seGWP.Name = "seGWP";
            this.seGWP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seGWP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.seGWP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seGWP.Properties.Mask.ShowPlaceHolders = false;
            this.seGWP.Properties.MaxLength = 20;
            this.seGWP.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seGWP.Size = new System.Drawing.Size(168, 20);
            this.styleController11.SetStyleController(this.seGWP, null);
            this.seGWP.TabIndex = 2;
            this.seGWP.ToolTip = "GWP";
            // 
            // seCO2Eq
            // 
            this.seCO2Eq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCO2Eq.Location = new System.Drawing.Point(520, 56);
            this.seCO2Eq.Name = "seCO2Eq";
            this.seCO2Eq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCO2Eq.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seCO2Eq.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seCO2Eq.Size = new System.Drawing.Size(256, 20);
            this.styleController11.SetStyleController(this.seCO2Eq, null);
            this.seCO2Eq.TabIndex = 3;
            this.seCO2Eq.ToolTip = "CO2 equivalente (t)";
            // 
            // CtrlFGas
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlFGas";
            this.Size = new System.Drawing.Size(800, 148);
            this.Titolo = "F Gas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGas)).EndInit();
            this.pnlGas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiscelaNota)).EndInit();
            this.pnlMiscelaNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMiscelaNonNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leFGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGWP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCO2Eq.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private App.Panels.TitledPanel pnlGas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit leFGas;
        private DevExpress.XtraEditors.SpinEdit seQta;
        private DevExpress.XtraEditors.SpinEdit seGWP;
        private DevExpress.XtraEditors.SpinEdit seCO2Eq;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl pnlMiscelaNota;
        private DevExpress.XtraEditors.CheckEdit chkMiscelaNonNota;
        private DevExpress.XtraEditors.LabelControl labelControl14;



    }
}
