using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using StandardLabelStyleController = A.StandardLabelStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;

namespace DocumentEditor
{
    public partial class FontStyleEditor
    {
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResources = new System.ComponentModel.ComponentResourceManager(typeof(FontStyleEditor));
            colorDialog = new System.Windows.Forms.ColorDialog();
            fontDialog = new System.Windows.Forms.FontDialog();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            checkStyleController = new CheckBoxStyleController();
            lblTopBorder = new DevExpress.XtraEditors.LabelControl();
            labelStyleController = new StandardLabelStyleController();
            imageList = new System.Windows.Forms.ImageList(components);
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            backColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            foreColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cmbSize = new DevExpress.XtraEditors.ComboBoxEdit();
            cmbFontName = new DevExpress.XtraEditors.ComboBoxEdit();
            btnBold = new DevExpress.XtraEditors.CheckButton();
            btnItalic = new DevExpress.XtraEditors.CheckButton();
            btnUnderlined = new DevExpress.XtraEditors.CheckButton();
            btnStrikeout = new DevExpress.XtraEditors.CheckButton();
            chkPosJustify = new DevExpress.XtraEditors.CheckButton();
            chkPosRight = new DevExpress.XtraEditors.CheckButton();
            chkPosCenter = new DevExpress.XtraEditors.CheckButton();
            chkPosLeft = new DevExpress.XtraEditors.CheckButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)checkStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)backColorPickEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)foreColorPickEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSize.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFontName.Properties).BeginInit();
            SuspendLayout();
            //
            // colorDialog
            //
            colorDialog.AnyColor = true;
            colorDialog.FullOpen = true;
            //
            // fontDialog
            //
            fontDialog.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fontDialog.ShowColor = true;
            //
            // openFileDialog
            //
            openFileDialog.FileName = "Stile.xml";
            componentResources.ApplyResources(openFileDialog, "openFileDialog1");
            //
            // saveFileDialog
            //
            saveFileDialog.FileName = "StileDefault.xml";
            componentResources.ApplyResources(saveFileDialog, "saveFileDialog1");
            //
            // checkStyleController
            //
            checkStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            checkStyleController.Appearance.Options.UseForeColor = true;
            //
            // lblTopBorder
            //
            lblTopBorder.Appearance.Options.UseTextOptions = true;
            lblTopBorder.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            componentResources.ApplyResources(lblTopBorder, "lblTopBorder");
            lblTopBorder.Name = "lblTopBorder";
            lblTopBorder.StyleController = labelStyleController;
            //
            // labelStyleController
            //
            labelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            labelStyleController.Appearance.Options.UseForeColor = true;
            //
            // imageList
            //
            imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            componentResources.ApplyResources(imageList, "imageList");
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            //
            // labelControl3
            //
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            componentResources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            labelControl3.StyleController = labelStyleController;
            //
            // backColorPickEdit
            //
            componentResources.ApplyResources(backColorPickEdit, "backColorPickEdit");
            backColorPickEdit.Name = "backColorPickEdit";
            backColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            backColorPickEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) componentResources.GetObject("backColorPickEdit.Properties.Buttons"))});
            backColorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            backColorPickEdit.Properties.NullColor = System.Drawing.Color.Empty;
            //
            // labelControl2
            //
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            componentResources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            labelControl2.StyleController = labelStyleController;
            //
            // foreColorPickEdit
            //
            componentResources.ApplyResources(foreColorPickEdit, "foreColorPickEdit");
            foreColorPickEdit.Name = "foreColorPickEdit";
            foreColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            foreColorPickEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) componentResources.GetObject("foreColorPickEdit.Properties.Buttons"))});
            foreColorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            foreColorPickEdit.Properties.NullColor = System.Drawing.Color.Empty;
            //
            // labelControl1
            //
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            componentResources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            labelControl1.StyleController = labelStyleController;
            //
            // cmbSize
            //
            componentResources.ApplyResources(cmbSize, "cmbSize");
            cmbSize.Name = "cmbSize";
            cmbSize.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) componentResources.GetObject("cmbSize.Properties.Buttons"))});
            cmbSize.Properties.Items.AddRange(new object[] {componentResources.GetString("cmbSize.Properties.Items"), componentResources.GetString("cmbSize.Properties.Items1"), componentResources.GetString("cmbSize.Properties.Items2"), componentResources.GetString("cmbSize.Properties.Items3"), componentResources.GetString("cmbSize.Properties.Items4"), componentResources.GetString("cmbSize.Properties.Items5"), componentResources.GetString("cmbSize.Properties.Items6"), componentResources.GetString("cmbSize.Properties.Items7"), componentResources.GetString("cmbSize.Properties.Items8"), componentResources.GetString("cmbSize.Properties.Items9"), componentResources.GetString("cmbSize.Properties.Items10"), componentResources.GetString("cmbSize.Properties.Items11"), componentResources.GetString("cmbSize.Properties.Items12"), componentResources.GetString("cmbSize.Properties.Items13"), componentResources.GetString("cmbSize.Properties.Items14"), componentResources.GetString("cmbSize.Properties.Items15")});
            //
            // cmbFontName
            //
            componentResources.ApplyResources(cmbFontName, "cmbTipoCarattere");
            cmbFontName.Name = "cmbTipoCarattere";
            cmbFontName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) componentResources.GetObject("cmbTipoCarattere.Properties.Buttons"))});
            cmbFontName.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cmbFontName.SelectedIndexChanged += new System.EventHandler(cmbFontName_SelectedIndexChanged);
            cmbFontName.DrawItem += new ListBoxDrawItemEventHandler(cmbFontName_DrawItem);
            //
            // btnBold
            //
            btnBold.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.Bold;
            btnBold.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(btnBold, "btnBold");
            btnBold.Name = "btnBold";
            //
            // btnItalic
            //
            btnItalic.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.Italic;
            btnItalic.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(btnItalic, "btnItalic");
            btnItalic.Name = "btnItalic";
            //
            // btnUnderlined
            //
            btnUnderlined.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.Sottolineato;
            btnUnderlined.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(btnUnderlined, "btnUnderlined");
            btnUnderlined.Name = "btnUnderlined";
            //
            // btnStrikeout
            //
            btnStrikeout.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.Barrato;
            btnStrikeout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(btnStrikeout, "btnBarrato");
            btnStrikeout.Name = "btnBarrato";
            //
            // chkPosJustify
            //
            chkPosJustify.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.AlignJustify;
            chkPosJustify.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(chkPosJustify, "chkPosJustify");
            chkPosJustify.Name = "chkPosJustify";
            //
            // chkPosRight
            //
            chkPosRight.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.AlignRight;
            chkPosRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(chkPosRight, "chkPosRight");
            chkPosRight.Name = "chkPosRight";
            //
            // chkPosCenter
            //
            chkPosCenter.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.AlignCenter;
            chkPosCenter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(chkPosCenter, "chkPosCenter");
            chkPosCenter.Name = "chkPosCenter";
            //
            // chkPosLeft
            //
            chkPosLeft.ImageOptions.Image = (System.Drawing.Image) global::DocumentEditor.EditorToolbarImages.AlignLeft;
            chkPosLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            componentResources.ApplyResources(chkPosLeft, "chkPosLeft");
            chkPosLeft.Name = "chkPosLeft";
            //
            // labelControl4
            //
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            componentResources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            labelControl4.StyleController = labelStyleController;
            //
            // FontStyleEditor
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(labelControl4);
            Controls.Add(chkPosJustify);
            Controls.Add(chkPosRight);
            Controls.Add(chkPosCenter);
            Controls.Add(chkPosLeft);
            Controls.Add(btnStrikeout);
            Controls.Add(btnUnderlined);
            Controls.Add(btnItalic);
            Controls.Add(btnBold);
            Controls.Add(cmbFontName);
            Controls.Add(labelControl3);
            Controls.Add(lblTopBorder);
            Controls.Add(backColorPickEdit);
            Controls.Add(cmbSize);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(foreColorPickEdit);
            Name = "CtrlFonts";
            componentResources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)checkStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)backColorPickEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)foreColorPickEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSize.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFontName.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
