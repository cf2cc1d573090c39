/*
 * Provides an invisible form that hosts a VectorDraw control, so drawings can be opened and saved
 * without showing a window. The designer code makes the form fully transparent, borderless and
 * absent from the taskbar. VDraw and ActiveDocument expose the control and its document, and
 * OpenDocument and SaveDocument pass file names straight to that document.
 */
using VectorDraw.Professional.vdObjects;

namespace App.Commands
{
    public sealed class VDrawForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in InitializeComponent, so VDraw and ActiveDocument can be used once the
        /// constructor has run.
        /// </summary>
        private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public VDrawForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose disposes child controls,
            // including vdraw.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public VectorDraw.Professional.Control.VectorDrawBaseControl VDraw
        {
            get { return this.vdraw; }
        }

        public vdDocument ActiveDocument
        {
            get { return vdraw.ActiveDocument; }
        }

        public bool OpenDocument(string filename)
        {
            return vdraw.ActiveDocument.Open(filename);
        }

        public bool SaveDocument(string filename)
        {
            bool flag;
            // With no active document the method returns false instead of calling SaveAs.
            if (vdraw.ActiveDocument != null)
                flag = vdraw.ActiveDocument.SaveAs(filename);
            else
                flag = false;
            return flag;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VDrawForm));
            this.vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.SuspendLayout();
            // 
            // vdraw
            // 
            this.vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.vdraw.AllowDrop = true;
            this.vdraw.Cursor = System.Windows.Forms.Cursors.Default;
            this.vdraw.DisableVdrawDxf = false;
            resources.ApplyResources(this.vdraw, "vdraw");
            this.vdraw.EnableAutoGripOn = false;
            this.vdraw.Name = "vdraw";
            // 
            // FrmVDraw
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.vdraw);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVDraw";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion


    }
}
