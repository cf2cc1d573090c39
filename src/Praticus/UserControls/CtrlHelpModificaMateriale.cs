/*
 * A help panel built on the shared Praticus base control that shows a fixed, word-wrapped message
 * on a white background, telling the user where the listed materials are edited; beyond designer
 * layout it only releases its component container.
 */
using Praticus.Common;

namespace Praticus.UserControls
{
    public class CtrlHelpModificaMateriale : CtrlBasePraticus
    {
        #region Componenti UI
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public CtrlHelpModificaMateriale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container only on an explicit Dispose, not from a finalizer, then
        /// defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per la finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice. 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlHelpModificaMateriale));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.labelControl2);
            this.pnlMain.Size = new System.Drawing.Size(800, 147);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.FontSizeDelta = 4;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(12, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(8);
            this.labelControl2.Size = new System.Drawing.Size(776, 44);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Per modificare i materiali in elenco, spostarsi sul nodo materiali e componenti.";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // CtrlHelpModificaMateriale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlHelpModificaMateriale";
            this.Size = new System.Drawing.Size(800, 174);
            this.Titolo = "Riepilogo dei materiali e componenti";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
