using System.ComponentModel;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using TitledPanel = App.Panels.TitledPanel;

namespace DocumentEditor
{
    partial class ParagraphShadingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParagraphShadingControl));
            pnlBordi = new TitledPanel();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            styleLabelStandard = new StandardLabelStyleController();
            colorEdit = new DevExpress.XtraEditors.ColorEdit();
            styleEditStandard = new StandardEditStyleController();
            ((System.ComponentModel.ISupportInitialize)(pnlBordi)).BeginInit();
            pnlBordi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleEditStandard)).BeginInit();
            SuspendLayout();
            // 
            // pnlBordi
            // 
            resources.ApplyResources(pnlBordi, "pnlBordi");
            pnlBordi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlBordi.Controls.Add(labelControl9);
            pnlBordi.Controls.Add(colorEdit);
            pnlBordi.Name = "pnlBordi";
            pnlBordi.PanelLineStyleController = null;
            pnlBordi.TitleStyleController = null;
            pnlBordi.UseDefaultStyle = true;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(labelControl9, "labelControl9");
            labelControl9.Name = "labelControl9";
            labelControl9.StyleController = styleLabelStandard;
            // 
            // styleLabelStandard
            // 
            styleLabelStandard.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("styleLabelStandard.Appearance.ForeColor");
            styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // colorEdit
            // 
            resources.ApplyResources(colorEdit, "colorEdit");
            colorEdit.Name = "colorEdit";
            colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("colorEdit.Properties.Buttons")) });
            colorEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            colorEdit.StyleController = styleEditStandard;
            colorEdit.ColorChanged += ColorEdit_ColorChanged;
            // 
            // styleEditStandard
            // 
            styleEditStandard.AppearanceDisabled.BackColor = (System.Drawing.Color)resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor");
            styleEditStandard.AppearanceDisabled.ForeColor = (System.Drawing.Color)resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor");
            styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            styleEditStandard.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor");
            styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // ParagraphShadingControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pnlBordi);
            Name = "CtrlColoreSfondoParagrafo";
            ((System.ComponentModel.ISupportInitialize)(pnlBordi)).EndInit();
            pnlBordi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleEditStandard)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TitledPanel pnlBordi;
        private StandardLabelStyleController styleLabelStandard;
        private StandardEditStyleController styleEditStandard;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ColorEdit colorEdit;
    }
}
