using System.Drawing;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    partial class CtrlHelpMaterialiUtilizzati : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlHelpMaterialiUtilizzati));
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            imageCollection1 = new DevExpress.Utils.ImageCollection();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(labelControl2);
            pnlMain.Controls.Add(labelControl3);
            pnlMain.Size = new Size(800, 301);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.FontSizeDelta = 4;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl2.Location = new Point(8, 78);
            labelControl2.Name = "labelControl2";
            labelControl2.Padding = new Padding(8);
            labelControl2.Size = new Size(784, 144);
            labelControl2.TabIndex = 1;
            labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            // 
            // labelControl3
            // 
            labelControl3.Appearance.FontSizeDelta = 4;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.Location = new Point(8, 8);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(712, 32);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "Indicare in tabella quali sono i materiali e i componenti utilizzati per l’impianto";
            // 
            // CtrlHelpMaterialiUtilizzati
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScrollMinSize = new Size(0, 0);
            Name = "CtrlHelpMaterialiUtilizzati";
            Size = new Size(800, 328);
            Titolo = "Elenco materiali e componenti";
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
