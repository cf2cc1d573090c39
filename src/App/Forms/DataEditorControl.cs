/*
 * A base editor control that keeps a modified flag and a read-only flag and offers overridable
 * data hooks (SetData, Commit, Rollback, Redo, ValidateData) that do nothing by default.
 * OnModifiedData records the flag before raising ModifiedData. Designer-style initialization
 * builds appearance style controllers for subclasses and wires HelpRequested, which shows the help
 * topic unless Ctrl is held.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace App.Forms
{
    public class DataEditorControl : XtraUserControl, IEditableData
    {
        #region Fields
        /// <summary>
        /// Written from the event args in OnModifiedData, reset by ClearModified, and reported by
        /// IsModified.
        /// </summary>
        protected bool ModifiedFlag;
        protected bool ReadOnlyFlag;
        /// <summary>
        /// ShowHelp passes this to HelpService.ShowHelpTopic, so it stays empty unless a subclass
        /// sets a topic.
        /// </summary>
        protected string HelpTopic = string.Empty;
        #endregion

        #region Constructor & Initialization
        public DataEditorControl() : base()
        {
            InitializeComponent();
        }
        #endregion

        public virtual bool IsModified
        {
            get { return ModifiedFlag; }
        }

        public virtual void SetReadOnly(bool value)
        {
            this.ReadOnlyFlag = value;
        }

        public void ClearModified()
        {
            ModifiedFlag = false;
        }

        public virtual void ShowHelp()
        {
            HelpService.ShowHelpTopic(this.HelpTopic);
        }

        #region ModifiedData Event
        public event EventHandler<DataModifiedEventArgs> ModifiedData = null;

        /// <summary>
        /// The flag is stored before subscribers run, so a handler reading IsModified sees the new
        /// value. With no subscribers, only the flag changes.
        /// </summary>
        public virtual void OnModifiedData(DataModifiedEventArgs e)
        {
            ModifiedFlag = e.Modified;
            if (this.ModifiedData != null)
            {
                this.ModifiedData(this, e);
            }
        }
        #endregion

        #region Virtual Methods
        public virtual void SetData(object obj)
        {
        }
        public virtual void Commit()
        {
        }
        public virtual void Rollback()
        {
        }
        public virtual void Redo()
        {
        }

        /// <summary>
        /// The default accepts every state.
        /// </summary>
        public virtual bool ValidateData()
        {
            return true;
        }
        #endregion

        #region Event Handler
        private void CtrlBase_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // When Ctrl is held, the request is marked handled with no help shown, which stops it
            // from reaching parent controls.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                hlpevent.Handled = true;
                return;
            }
            this.ShowHelp();
        }
        #endregion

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

        private System.ComponentModel.IContainer components;

        protected TableHeaderStyle TitleStyles;
        protected SummaryLabelStyleController SubtitleStyles;
        protected A.StandardLabelStyleController NoteStyles;
        protected SpecialEditStyleController SpecialEditStyles;
        protected SummaryEditStyleController SummaryEditStyles;
        protected A.StandardEditStyleController DisabledEditStyles;
        protected A.WarningLabelStyleController HighlightStyles;
        protected SpecialLabelStyleController LabelSpecialStyles;
        protected A.StandardLabelStyleController HintStyles;
        protected NoticeLabelStyleController LinkStyles;
        protected PlainStyleController AuxiliaryStyles;

        #region Code region Initialization
        /// <summary>
        /// Each style controller's BeginInit/EndInit pair brackets its property setup, and layout
        /// stays suspended until all of them are configured.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataEditorControl));
            this.TitleStyles = new TableHeaderStyle();
            this.SubtitleStyles = new SummaryLabelStyleController();
            this.NoteStyles = new A.StandardLabelStyleController();
            this.SpecialEditStyles = new SpecialEditStyleController();
            this.SummaryEditStyles = new SummaryEditStyleController();
            this.DisabledEditStyles = new A.StandardEditStyleController();
            this.HighlightStyles = new A.WarningLabelStyleController();
            this.LabelSpecialStyles = new SpecialLabelStyleController();
            this.HintStyles = new A.StandardLabelStyleController();
            this.LinkStyles = new NoticeLabelStyleController();
            this.AuxiliaryStyles = new PlainStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.TitleStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtitleStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialEditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryEditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisabledEditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSpecialStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HintStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxiliaryStyles)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleStyles
            // 
            this.TitleStyles.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TitleStyles.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.TitleStyles.Appearance.Options.UseBackColor = true;
            this.TitleStyles.Appearance.Options.UseForeColor = true;
            // 
            // SubtitleStyles
            // 
            this.SubtitleStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.SubtitleStyles.Appearance.Options.UseFont = true;
            this.SubtitleStyles.Appearance.Options.UseForeColor = true;
            // 
            // NoteStyles
            // 
            this.NoteStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.NoteStyles.Appearance.Options.UseForeColor = true;
            // 
            // SpecialEditStyles
            // 
            this.SpecialEditStyles.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.Appearance.FontStyleDelta")));
            this.SpecialEditStyles.Appearance.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SpecialEditStyles.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDisabled.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SpecialEditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.SpecialEditStyles.AppearanceDisabled.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.SpecialEditStyles.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDropDown.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceDropDown.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDropDownHeader.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceFocused.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceFocused.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SpecialEditStyles.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceReadOnly.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceReadOnly.Options.UseBackColor = true;
            this.SpecialEditStyles.AppearanceReadOnly.Options.UseFont = true;
            // 
            // SummaryEditStyles
            // 
            this.SummaryEditStyles.Appearance.BackColor = System.Drawing.Color.White;
            this.SummaryEditStyles.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.Appearance.FontStyleDelta")));
            this.SummaryEditStyles.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.SummaryEditStyles.Appearance.Options.UseBackColor = true;
            this.SummaryEditStyles.Appearance.Options.UseFont = true;
            this.SummaryEditStyles.Appearance.Options.UseForeColor = true;
            this.SummaryEditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SummaryEditStyles.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDisabled.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SummaryEditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.SummaryEditStyles.AppearanceDisabled.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.SummaryEditStyles.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDropDown.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceDropDown.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDropDownHeader.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceFocused.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceFocused.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceReadOnly.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceReadOnly.Options.UseFont = true;
            // 
            // DisabledEditStyles
            // 
            this.DisabledEditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.DisabledEditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.DisabledEditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.DisabledEditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.DisabledEditStyles.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.DisabledEditStyles.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // HighlightStyles
            // 
            this.HighlightStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.HighlightStyles.Appearance.Options.UseFont = true;
            this.HighlightStyles.Appearance.Options.UseForeColor = true;
            // 
            // LabelSpecialStyles
            // 
            this.LabelSpecialStyles.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.Appearance.FontStyleDelta")));
            this.LabelSpecialStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.LabelSpecialStyles.Appearance.Options.UseFont = true;
            this.LabelSpecialStyles.Appearance.Options.UseForeColor = true;
            this.LabelSpecialStyles.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDisabled.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceDisabled.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDropDown.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceDropDown.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDropDownHeader.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceFocused.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceFocused.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceReadOnly.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceReadOnly.Options.UseFont = true;
            // 
            // HintStyles
            // 
            this.HintStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.HintStyles.Appearance.Options.UseForeColor = true;
            // 
            // LinkStyles
            // 
            this.LinkStyles.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LinkStyles.Appearance.Options.UseFont = true;
            this.LinkStyles.Appearance.Options.UseForeColor = true;
            // 
            // DataEditorControl
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CtrlBase.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "CtrlBase";
            resources.ApplyResources(this, "$this");
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlBase_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.TitleStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtitleStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialEditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryEditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisabledEditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSpecialStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HintStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxiliaryStyles)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
