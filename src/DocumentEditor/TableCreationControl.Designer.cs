using System.ComponentModel;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
using TitledPanel = App.Panels.TitledPanel;

namespace DocumentEditor
{
    partial class TableCreationControl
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableCreationControl));
            styleLabelStandard = new StandardLabelStyleController();
            styleEditStandard = new StandardEditStyleController();
            styleCheckEditStandard = new CheckBoxStyleController();
            panelControlEx2 = new TitledPanel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            chkAutoSize = new DevExpress.XtraEditors.CheckEdit();
            seNumeroColonne = new DevExpress.XtraEditors.SpinEdit();
            seNumeroRighe = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlEx2)).BeginInit();
            panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkAutoSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seNumeroColonne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seNumeroRighe.Properties)).BeginInit();
            SuspendLayout();
            // 
            // styleLabelStandard
            // 
            styleLabelStandard.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("styleLabelStandard.Appearance.ForeColor");
            styleLabelStandard.Appearance.Options.UseForeColor = true;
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
            // styleCheckEditStandard
            // 
            styleCheckEditStandard.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("styleCheckEditStandard.Appearance.ForeColor");
            styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // panelControlEx2
            // 
            resources.ApplyResources(panelControlEx2, "panelControlEx2");
            panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx2.Controls.Add(labelControl3);
            panelControlEx2.Controls.Add(labelControl2);
            panelControlEx2.Controls.Add(chkAutoSize);
            panelControlEx2.Controls.Add(seNumeroColonne);
            panelControlEx2.Controls.Add(seNumeroRighe);
            panelControlEx2.Controls.Add(labelControl1);
            panelControlEx2.Name = "panelControlEx2";
            panelControlEx2.PanelLineStyleController = null;
            panelControlEx2.TitleStyleController = null;
            panelControlEx2.UseDefaultStyle = true;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            labelControl3.StyleController = styleLabelStandard;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            labelControl2.StyleController = styleLabelStandard;
            // 
            // chkAutoSize
            // 
            resources.ApplyResources(chkAutoSize, "chkAutoSize");
            chkAutoSize.Name = "chkAutoSize";
            chkAutoSize.Properties.Caption = resources.GetString("chkAutoSize.Properties.Caption");
            chkAutoSize.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("chkAutoSize.Properties.GlyphAlignment");
            chkAutoSize.StyleController = styleCheckEditStandard;
            chkAutoSize.CheckedChanged += ChkAutoSize_CheckedChanged;
            // 
            // seNumeroColonne
            // 
            resources.ApplyResources(seNumeroColonne, "seNumeroColonne");
            seNumeroColonne.Name = "seNumeroColonne";
            seNumeroColonne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seNumeroColonne.Properties.Mask.EditMask = resources.GetString("seNumeroColonne.Properties.Mask.EditMask");
            seNumeroColonne.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("seNumeroColonne.Properties.Mask.UseMaskAsDisplayFormat");
            seNumeroColonne.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            seNumeroColonne.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seNumeroColonne.StyleController = styleEditStandard;
            seNumeroColonne.EditValueChanged += SeNumeroColonne_EditValueChanged;
            // 
            // seNumeroRighe
            // 
            resources.ApplyResources(seNumeroRighe, "seNumeroRighe");
            seNumeroRighe.Name = "seNumeroRighe";
            seNumeroRighe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seNumeroRighe.Properties.Mask.EditMask = resources.GetString("seNumeroRighe.Properties.Mask.EditMask");
            seNumeroRighe.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("seNumeroRighe.Properties.Mask.UseMaskAsDisplayFormat");
            seNumeroRighe.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            seNumeroRighe.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seNumeroRighe.StyleController = styleEditStandard;
            seNumeroRighe.EditValueChanged += SeNumeroRighe_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            labelControl1.StyleController = styleLabelStandard;
            // 
            // TableCreationControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(panelControlEx2);
            Name = "CtrlCreaTabella";
            ((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlEx2)).EndInit();
            panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkAutoSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seNumeroColonne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seNumeroRighe.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seNumeroColonne;
        private DevExpress.XtraEditors.SpinEdit seNumeroRighe;
        private DevExpress.XtraEditors.CheckEdit chkAutoSize;
        private StandardLabelStyleController styleLabelStandard;
        private StandardEditStyleController styleEditStandard;
        private CheckBoxStyleController styleCheckEditStandard;
    }
}
