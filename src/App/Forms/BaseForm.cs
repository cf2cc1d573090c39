/*
 * Builds a fixed-border DevExpress form without a control box that derived forms inherit, with a
 * set of style controllers for their labels and editors. Pressing help opens the topic stored in
 * HelpFilePath.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace App.Forms
{
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        protected A.StandardLabelStyleController BaseStyle;
        protected SpecialEditStyleController SpecialEditStyleController;
        protected A.StandardEditStyleController DisabledStyle;
        protected SummaryEditStyleController SummaryEditStyleController;
        protected A.StandardLabelStyleController ForeColorStyleController;
        protected TableHeaderStyle HeaderStyleController;
        protected SummaryLabelStyleController NoteStyleController;
        protected A.WarningLabelStyleController ErrorStyleController;
        protected NoticeLabelStyleController LinkStyleController;
        protected SpecialLabelStyleController SpecialLabelStyleController;
        protected PlainStyleController PlainStyleController;
        /// <summary>
        /// Starts empty, so help shows an empty topic until a derived form sets it here or through
        /// HelpFile.
        /// </summary>
        protected string HelpFilePath = string.Empty;

        public BaseForm()
        {
            InitializeComponent();
        }

        public string HelpFile
        {
            get { return HelpFilePath; }
            set { HelpFilePath = value; }
        }

        private void OnHelpRequested(object sender, HelpEventArgs e)
        {
            HelpService.ShowHelpTopic(HelpFilePath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and each controller sits inside BeginInit/EndInit, so its settings
        /// apply together. Font style deltas are read from the form's resources, and each Use flag
        /// makes its value take effect.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            BaseStyle = new A.StandardLabelStyleController();
            SpecialEditStyleController = new SpecialEditStyleController();
            DisabledStyle = new A.StandardEditStyleController();
            SummaryEditStyleController = new SummaryEditStyleController();
            ForeColorStyleController = new A.StandardLabelStyleController();
            HeaderStyleController = new TableHeaderStyle();
            NoteStyleController = new SummaryLabelStyleController();
            ErrorStyleController = new A.WarningLabelStyleController();
            LinkStyleController = new NoticeLabelStyleController();
            SpecialLabelStyleController = new SpecialLabelStyleController();
            PlainStyleController = new PlainStyleController();
            ((System.ComponentModel.ISupportInitialize)(BaseStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SpecialEditStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DisabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SummaryEditStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ForeColorStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(HeaderStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NoteStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ErrorStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LinkStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SpecialLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlainStyleController)).BeginInit();
            this.SuspendLayout();
            BaseStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            BaseStyle.Appearance.Options.UseForeColor = true;
            SpecialEditStyleController.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.Appearance.FontStyleDelta")));
            SpecialEditStyleController.Appearance.Options.UseFont = true;
            SpecialEditStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            SpecialEditStyleController.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDisabled.FontStyleDelta")));
            SpecialEditStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            SpecialEditStyleController.AppearanceDisabled.Options.UseBackColor = true;
            SpecialEditStyleController.AppearanceDisabled.Options.UseFont = true;
            SpecialEditStyleController.AppearanceDisabled.Options.UseForeColor = true;
            SpecialEditStyleController.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDropDown.FontStyleDelta")));
            SpecialEditStyleController.AppearanceDropDown.Options.UseFont = true;
            SpecialEditStyleController.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDropDownHeader.FontStyleDelta")));
            SpecialEditStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            SpecialEditStyleController.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceFocused.FontStyleDelta")));
            SpecialEditStyleController.AppearanceFocused.Options.UseFont = true;
            SpecialEditStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            SpecialEditStyleController.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceReadOnly.FontStyleDelta")));
            SpecialEditStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            SpecialEditStyleController.AppearanceReadOnly.Options.UseFont = true;
            DisabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            DisabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            DisabledStyle.AppearanceDisabled.Options.UseBackColor = true;
            DisabledStyle.AppearanceDisabled.Options.UseForeColor = true;
            DisabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            DisabledStyle.AppearanceReadOnly.Options.UseBackColor = true;
            SummaryEditStyleController.Appearance.BackColor = System.Drawing.Color.White;
            SummaryEditStyleController.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.Appearance.FontStyleDelta")));
            SummaryEditStyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
            SummaryEditStyleController.Appearance.Options.UseBackColor = true;
            SummaryEditStyleController.Appearance.Options.UseFont = true;
            SummaryEditStyleController.Appearance.Options.UseForeColor = true;
            SummaryEditStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            SummaryEditStyleController.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDisabled.FontStyleDelta")));
            SummaryEditStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            SummaryEditStyleController.AppearanceDisabled.Options.UseBackColor = true;
            SummaryEditStyleController.AppearanceDisabled.Options.UseFont = true;
            SummaryEditStyleController.AppearanceDisabled.Options.UseForeColor = true;
            SummaryEditStyleController.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDropDown.FontStyleDelta")));
            SummaryEditStyleController.AppearanceDropDown.Options.UseFont = true;
            SummaryEditStyleController.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDropDownHeader.FontStyleDelta")));
            SummaryEditStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            SummaryEditStyleController.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceFocused.FontStyleDelta")));
            SummaryEditStyleController.AppearanceFocused.Options.UseFont = true;
            SummaryEditStyleController.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceReadOnly.FontStyleDelta")));
            SummaryEditStyleController.AppearanceReadOnly.Options.UseFont = true;
            ForeColorStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            ForeColorStyleController.Appearance.Options.UseForeColor = true;
            HeaderStyleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            HeaderStyleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            HeaderStyleController.Appearance.Options.UseBackColor = true;
            HeaderStyleController.Appearance.Options.UseForeColor = true;
            NoteStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            NoteStyleController.Appearance.Options.UseFont = true;
            NoteStyleController.Appearance.Options.UseForeColor = true;
            ErrorStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            ErrorStyleController.Appearance.Options.UseFont = true;
            ErrorStyleController.Appearance.Options.UseForeColor = true;
            LinkStyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            LinkStyleController.Appearance.Options.UseFont = true;
            LinkStyleController.Appearance.Options.UseForeColor = true;
            SpecialLabelStyleController.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.Appearance.FontStyleDelta")));
            SpecialLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            SpecialLabelStyleController.Appearance.Options.UseFont = true;
            SpecialLabelStyleController.Appearance.Options.UseForeColor = true;
            SpecialLabelStyleController.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDisabled.FontStyleDelta")));
            SpecialLabelStyleController.AppearanceDisabled.Options.UseFont = true;
            SpecialLabelStyleController.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDropDown.FontStyleDelta")));
            SpecialLabelStyleController.AppearanceDropDown.Options.UseFont = true;
            SpecialLabelStyleController.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDropDownHeader.FontStyleDelta")));
            SpecialLabelStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            SpecialLabelStyleController.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceFocused.FontStyleDelta")));
            SpecialLabelStyleController.AppearanceFocused.Options.UseFont = true;
            SpecialLabelStyleController.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceReadOnly.FontStyleDelta")));
            SpecialLabelStyleController.AppearanceReadOnly.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmBase";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(OnHelpRequested);
            ((System.ComponentModel.ISupportInitialize)(BaseStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SpecialEditStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DisabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SummaryEditStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ForeColorStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(HeaderStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NoteStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ErrorStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LinkStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SpecialLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlainStyleController)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
