/*
 * Modal dialog that hosts a CellBorderBackgroundControl above a panel holding OK and cancel
 * buttons. InitializeComponent starts the control with zero borders and margin, a black border
 * colour and a white background. Enter and Escape map to the buttons through AcceptButton and
 * CancelButton, so the dialog closes with DialogResult.OK or Cancel. Callers reach the hosted
 * control through CtrlBordiSfondoCella.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
namespace DocumentEditor
{
    public sealed class CellBordersForm : XtraForm
    {

        #region PROPRIETA PUBBLICHE

        public CellBorderBackgroundControl CtrlBordiSfondoCella
        {
            get
            {
                return this.ctrlBordiSfondoCella;
            }
        }

        #endregion

        #region ELEMENTI PRIVATI

        /// <summary>
        /// No code shown assigns components, so the null check stops this from throwing, and
        /// base.Dispose still disposes the child controls.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager component = new System.ComponentModel.ComponentResourceManager(typeof(CellBordersForm));
            this.editStyleController = new StandardEditStyleController();
            this.checkStyleController = new CheckBoxStyleController();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelStyleController = new StandardLabelStyleController();
            this.ctrlBordiSfondoCella = new CellBorderBackgroundControl();
            ((System.ComponentModel.ISupportInitialize)(this.editStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController)).BeginInit();
            this.SuspendLayout();
            this.editStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.editStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.editStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.editStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.editStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.editStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.checkStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.checkStyleController.Appearance.Options.UseForeColor = true;
            component.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            component.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Name = "btnAnnulla";
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(component.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnAnnulla);
            this.panelControl1.Controls.Add(this.btnOK);
            component.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            this.labelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.labelStyleController.Appearance.Options.UseForeColor = true;
            this.ctrlBordiSfondoCella.BackColor = System.Drawing.Color.White;
            this.ctrlBordiSfondoCella.BottomBorder = 0;
            this.ctrlBordiSfondoCella.ColorBackground = System.Drawing.Color.White;
            this.ctrlBordiSfondoCella.ColorBorder = System.Drawing.Color.Black;
            component.ApplyResources(this.ctrlBordiSfondoCella, "ctrlBordiSfondoCella");
            this.ctrlBordiSfondoCella.LeftBorder = 0;
            this.ctrlBordiSfondoCella.LeftMargin = 0;
            this.ctrlBordiSfondoCella.Name = "ctrlBordiSfondoCella";
            this.ctrlBordiSfondoCella.Outline = false;
            this.ctrlBordiSfondoCella.RightBorder = 0;
            this.ctrlBordiSfondoCella.TopBorder = 0;
            this.AcceptButton = this.btnOK;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            component.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnAnnulla;
            this.ControlBox = false;
            this.Controls.Add(this.ctrlBordiSfondoCella);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBordiSfondoCella";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.editStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;

        private StandardEditStyleController editStyleController;

        private CheckBoxStyleController checkStyleController;

        private DevExpress.XtraEditors.SimpleButton btnOK;

        private DevExpress.XtraEditors.SimpleButton btnAnnulla;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private StandardLabelStyleController labelStyleController;

        private CellBorderBackgroundControl ctrlBordiSfondoCella;

        #endregion

        #region COSTRUTTORE

        /// <summary>
        /// Every control is created here, so CtrlBordiSfondoCella is non-null once construction
        /// finishes.
        /// </summary>
        public CellBordersForm()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
