/*
 * Modal dialog that hosts a ParagraphBorderControl above OK and cancel buttons, which Enter and
 * Escape trigger to close with DialogResult.OK or Cancel. InitializeComponent starts the control
 * with every border flag off, a white border colour and a background percentage of zero. The
 * form's own background colour is read from the resources.
 */
using System.Drawing;
using DevExpress.XtraEditors;
namespace DocumentEditor
{
    public sealed class ParagraphBordersForm : XtraForm
    {

        #region PROPRIETA PUBBLICHE

        public ParagraphBorderControl CtrlBordiParagrafo
        {
            get
            {
                return this.ctrlBordiParagrafo;
            }
        }

        #endregion

        #region METODI PUBBLICI

        /// <summary>
        /// Passes the three values unchanged to the hosted control's ApplyBorderFlags, which works
        /// because the constructor has already created that control.
        /// </summary>
        public void SetBorders(int percSfondo, int percBordoTra, Color coloreSfondo)
        {
            this.ctrlBordiParagrafo.ApplyBorderFlags(percSfondo, percBordoTra, coloreSfondo);
        }

        #endregion

        #region ELEMENTI PRIVATI

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager component
                = new System.ComponentModel.ComponentResourceManager(
                    typeof(ParagraphBordersForm));
            this.btnOK
                = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla
                = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1
                = new DevExpress.XtraEditors.PanelControl();
            this.ctrlBordiParagrafo = new ParagraphBorderControl();
            ((System.ComponentModel.ISupportInitialize)
                (this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            component.ApplyResources(this.btnOK,
                "btnOK");
            this.btnOK.DialogResult
                = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            component.ApplyResources(this.btnAnnulla,
                "btnAnnulla");
            this.btnAnnulla.DialogResult
                = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Name = "btnAnnulla";
            this.panelControl1.Appearance.Font
                = ((System.Drawing.Font)(component.GetObject(
                    "panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle
                = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(
                this.btnOK);
            this.panelControl1.Controls.Add(
                this.btnAnnulla);
            component.ApplyResources(this.panelControl1,
                "panelControl1");
            this.panelControl1.Name = "panelControl1";
            this.ctrlBordiParagrafo.BackColor = System.Drawing.Color.White;
            this.ctrlBordiParagrafo.BordoDestro = false;
            this.ctrlBordiParagrafo.BordoDoppio = false;
            this.ctrlBordiParagrafo.BordoInferiore = false;
            this.ctrlBordiParagrafo.BordoSinistro = false;
            this.ctrlBordiParagrafo.BordoSpesso = false;
            this.ctrlBordiParagrafo.BordoSuperiore = false;
            this.ctrlBordiParagrafo.BordoTraParagrafi = false;
            this.ctrlBordiParagrafo.ColoreBordo = System.Drawing.Color.White;
            component.ApplyResources(this.ctrlBordiParagrafo,
                "ctrlBordiParagrafo");
            this.ctrlBordiParagrafo.Name = "ctrlBordiParagrafo";
            this.ctrlBordiParagrafo.PercentualeSfondo = 0;
            this.AcceptButton = this.btnOK;
            this.Appearance.BackColor = ((System.Drawing.Color)(component.GetObject(
                "FrmBordiParagrafo.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            component.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnAnnulla;
            this.ControlBox = false;
            this.Controls.Add(this.ctrlBordiParagrafo);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBordiParagrafo";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)
                (this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SimpleButton btnOK;

        private DevExpress.XtraEditors.SimpleButton btnAnnulla;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private ParagraphBorderControl ctrlBordiParagrafo;

        #endregion

        #region COSTRUTTORE

        public ParagraphBordersForm()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
