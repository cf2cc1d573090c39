using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using TitledPanel = App.Panels.TitledPanel;
namespace DocumentEditor
{
    partial class ParagraphSpacingControl
    {
        public enum LineSpacingType
        {
            Single,
            OneAndHalf,
            Double,
            Points,
            ExactPoints,
            Lines
        }


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private StandardEditStyleController styleEditStandard;
        private StandardLabelStyleController styleLabelStandard;
        private TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.LabelControl lblPuntiLinee;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInterlinea;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seSpazioDopo;
        private DevExpress.XtraEditors.SpinEdit seSpazio;
        private DevExpress.XtraEditors.SpinEdit seSpazioPrima;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParagraphSpacingControl));
            this.styleEditStandard = new StandardEditStyleController();
            this.styleLabelStandard = new StandardLabelStyleController();
            this.panelControlEx2 = new TitledPanel();
            this.lblPuntiLinee = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbInterlinea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seSpazioDopo = new DevExpress.XtraEditors.SpinEdit();
            this.seSpazio = new DevExpress.XtraEditors.SpinEdit();
            this.seSpazioPrima = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterlinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpazioDopo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpazio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpazioPrima.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.styleEditStandard.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.lblPuntiLinee);
            this.panelControlEx2.Controls.Add(this.labelControl3);
            this.panelControlEx2.Controls.Add(this.labelControl2);
            this.panelControlEx2.Controls.Add(this.cmbInterlinea);
            this.panelControlEx2.Controls.Add(this.labelControl1);
            this.panelControlEx2.Controls.Add(this.seSpazioDopo);
            this.panelControlEx2.Controls.Add(this.seSpazio);
            this.panelControlEx2.Controls.Add(this.seSpazioPrima);
            resources.ApplyResources(this.panelControlEx2, "panelControlEx2");
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // lblPuntiLinee
            // 
            this.lblPuntiLinee.Appearance.Options.UseTextOptions = true;
            this.lblPuntiLinee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblPuntiLinee, "lblPuntiLinee");
            this.lblPuntiLinee.Name = "lblPuntiLinee";
            this.lblPuntiLinee.StyleController = this.styleLabelStandard;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.styleLabelStandard;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleLabelStandard;
            // 
            // cmbInterlinea
            // 
            resources.ApplyResources(this.cmbInterlinea, "cmbInterlinea");
            this.cmbInterlinea.Name = "cmbInterlinea";
            this.cmbInterlinea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbInterlinea.Properties.Buttons"))))});
            this.cmbInterlinea.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbInterlinea.Properties.Items"),
            resources.GetString("cmbInterlinea.Properties.Items1"),
            resources.GetString("cmbInterlinea.Properties.Items2"),
            resources.GetString("cmbInterlinea.Properties.Items3"),
            resources.GetString("cmbInterlinea.Properties.Items4"),
            resources.GetString("cmbInterlinea.Properties.Items5")});
            this.cmbInterlinea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInterlinea.StyleController = this.styleEditStandard;
            this.cmbInterlinea.SelectedIndexChanged += new System.EventHandler(this.CmbInterlinea_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleLabelStandard;
            // 
            // seSpazioDopo
            // 
            resources.ApplyResources(this.seSpazioDopo, "seSpazioDopo");
            this.seSpazioDopo.Name = "seSpazioDopo";
            this.seSpazioDopo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpazioDopo.Properties.Mask.EditMask = resources.GetString("seSpazioDopo.Properties.Mask.EditMask");
            this.seSpazioDopo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSpazioDopo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSpazioDopo.StyleController = this.styleEditStandard;
            this.seSpazioDopo.EditValueChanged += new System.EventHandler(this.SeSpazioDopo_EditValueChanged);
            // 
            // seSpazio
            // 
            resources.ApplyResources(this.seSpazio, "seSpazio");
            this.seSpazio.Name = "seSpazio";
            this.seSpazio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpazio.Properties.Mask.EditMask = resources.GetString("seSpazio.Properties.Mask.EditMask");
            this.seSpazio.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSpazio.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSpazio.StyleController = this.styleEditStandard;
            this.seSpazio.EditValueChanged += new System.EventHandler(this.SeSpazio_EditValueChanged);
            // 
            // seSpazioPrima
            // 
            resources.ApplyResources(this.seSpazioPrima, "seSpazioPrima");
            this.seSpazioPrima.Name = "seSpazioPrima";
            this.seSpazioPrima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSpazioPrima.Properties.Mask.EditMask = resources.GetString("seSpazioPrima.Properties.Mask.EditMask");
            this.seSpazioPrima.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSpazioPrima.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSpazioPrima.StyleController = this.styleEditStandard;
            this.seSpazioPrima.EditValueChanged += new System.EventHandler(this.SeSpazioPrima_EditValueChanged);
            // 
            // ParagraphSpacingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelControlEx2);
            this.Name = "CtrlSpaziaturaParagrafo";
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterlinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpazioDopo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpazio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpazioPrima.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
