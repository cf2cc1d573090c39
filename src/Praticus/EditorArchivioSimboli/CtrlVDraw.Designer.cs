namespace Praticus.EditorArchivioSimboli
{
    public class CtrlVDraw : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlVDraw() => InitializeComponent();

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (vdDraw != null)
            {
                if (vdDraw.ActiveDocument != null)
                {
                    vdDraw.ActiveDocument.GarbageCollector();
                    vdDraw.ActiveDocument.Dispose();
                }
                vdDraw.Dispose();
                vdDraw = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.vdDraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.SuspendLayout();
            // 
            // vdDraw
            // 
            this.vdDraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.vdDraw.AllowDrop = true;
            this.vdDraw.Cursor = System.Windows.Forms.Cursors.Default;
            this.vdDraw.DisableVdrawDxf = false;
            this.vdDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdDraw.EnableAutoGripOn = true;
            this.vdDraw.Location = new System.Drawing.Point(0, 0);
            this.vdDraw.Name = "vectorDrawBaseControl1";
            this.vdDraw.Size = new System.Drawing.Size(800, 608);
            this.vdDraw.TabIndex = 0;
            // 
            // CtrlVDraw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.vdDraw);
            this.Name = "CtrlVDraw";
            this.Size = new System.Drawing.Size(800, 608);
            this.ResumeLayout(false);

        }



        #endregion
        internal VectorDraw.Professional.Control.VectorDrawBaseControl vdDraw;
    }
}
