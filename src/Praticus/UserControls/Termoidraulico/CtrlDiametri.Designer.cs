namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlDiametri
    {
        private DevExpress.XtraEditors.StyleController styleControllerBoldGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHotTrack = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelSecondaria = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbDiametri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUnitaMisura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seDiametroMM = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBoldGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHotTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiametri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitaMisura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroMM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.cmbDiametri);
            this.pnlMain.Controls.Add(this.cmbUnitaMisura);
            this.pnlMain.Controls.Add(this.labelControl14);
            this.pnlMain.Controls.Add(this.seDiametroMM);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(224, 20);
            // 
            // styleControllerHeader
            // 
            this.styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerHeader.Appearance.Options.UseBackColor = true;
            this.styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelSecondaria
            // 
            this.styleControllerLabelSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabelSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerBold
            // 
            this.styleControllerBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBold.Appearance.Options.UseFont = true;
            this.styleControllerBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEvidenziato
            // 
            this.styleControllerEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerBoldGrigio
            // 
            this.styleControllerBoldGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBoldGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerBoldGrigio.Appearance.Options.UseFont = true;
            this.styleControllerBoldGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerBoldGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerBoldGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerNote
            // 
            this.styleControllerNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerNote.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerHotTrack
            // 
            this.styleControllerHotTrack.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerHotTrack.Appearance.Options.UseFont = true;
            this.styleControllerHotTrack.Appearance.Options.UseForeColor = true;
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
            this.cmbDiametri.Size = new System.Drawing.Size(88, 20);
            this.cmbDiametri.TabIndex = 68;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(0, 0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(56, 20);
            this.labelControl14.TabIndex = 67;
            this.labelControl14.Text = "Diametro";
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
            this.cmbUnitaMisura.TabIndex = 65;
            // 
            // seDiametroMM
            // 
            this.seDiametroMM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiametroMM.Location = new System.Drawing.Point(136, 0);
            this.seDiametroMM.Name = "seDiametroMM";
            this.seDiametroMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDiametroMM.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.seDiametroMM.Properties.Mask.EditMask = "N1";
            this.seDiametroMM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDiametroMM.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seDiametroMM.Size = new System.Drawing.Size(88, 20);
            this.seDiametroMM.TabIndex = 66;
            this.seDiametroMM.ToolTip = "Diametro (mm)";
            // 
            // CtrlDiametri
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlDiametri";
            this.Size = new System.Drawing.Size(224, 20);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBoldGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHotTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiametri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitaMisura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroMM.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ComboBoxEdit cmbDiametri;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnitaMisura;
        private DevExpress.XtraEditors.SpinEdit seDiametroMM;
    }
}
