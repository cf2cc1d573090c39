/*
 * Modal borderless dialog whose designer docks a title strip at the top, holding the title label,
 * an option check and Annulla. SetCtrl swaps in a CtrlCreaCertificazione that fills the space
 * below the strip. Annulla and Esc close it with Cancel through CancelButton.
 * ConfermaSelezioneClicked has an event-handler signature, so it can be attached to a confirmation
 * event to close the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.UserControls;

namespace Praticus.Forms
{
    /// <summary>
    /// Borderless dialog hosting a CtrlCreaCertificazione under a title strip, so its height is
    /// the control's plus the strip's. The control's confirmation closes it with OK; Annulla or
    /// Esc with Cancel.
    /// </summary>
    public class FrmCreaCertificazione : XtraForm
    {
        /// <summary>
        /// Title strip of the dialog; it also holds the option check and the cancel button.
        /// </summary>
        public class TitoloFinestra : PanelControl
        {
            /// <summary>
            /// The designer sizes the strip at 56 pixels high.
            /// </summary>
            public int GetPanelHeight()
            {
                return Height;
            }
        }

        /// <summary>
        /// Null until SetCtrl is called.
        /// </summary>
        private CtrlCreaCertificazione ctrl = null;

        public FrmCreaCertificazione()
        {
            InitializeComponent();
            Icon = Praticus.Resources.ResIconDico.applicazione;
        }

        /// <summary>
        /// Places the control under the title strip; the dialog takes its width.
        /// </summary>
        public void SetCtrl(CtrlCreaCertificazione ctrlCrea)
        {
            // Removes the previous control so only one fill control sits under the strip.
            if (ctrl != null && Controls.Contains(ctrl))
                Controls.Remove(ctrl);

            ctrl = ctrlCrea;
            if (ctrl != null)
            {
                // Only the width follows the control; SetCtrl leaves the height as it is.
                Width = ctrl.Width;
                ctrl.Dock = DockStyle.Fill;
                Controls.Add(ctrl);
                // The fill control must be docked after the title strip.
                ctrl.BringToFront();
            }
        }

        /// <summary>
        /// Selection of the installations for a new document.
        /// </summary>
        public void SetModeSelect()
        {
            lblTitolo.Text = "Nuovo documento: scegliere gli impianti";
        }

        public void ConfermaSelezioneClicked(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it with that result.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        public TitoloFinestra ctrlTitoloFinestraTitolo;
        private LabelControl lblTitolo;
        /// <summary>
        /// Public and checked by default, so the caller reads the option after the dialog closes.
        /// </summary>
        public CheckEdit chkDimensioniDoc;
        private SimpleButton btnAnnulla;

        private void InitializeComponent()
        {
            this.ctrlTitoloFinestraTitolo = new Praticus.Forms.FrmCreaCertificazione.TitoloFinestra();
            this.lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.chkDimensioniDoc = new DevExpress.XtraEditors.CheckEdit();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTitoloFinestraTitolo)).BeginInit();
            this.ctrlTitoloFinestraTitolo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlTitoloFinestraTitolo
            // 
            this.ctrlTitoloFinestraTitolo.Controls.Add(this.lblTitolo);
            this.ctrlTitoloFinestraTitolo.Controls.Add(this.chkDimensioniDoc);
            this.ctrlTitoloFinestraTitolo.Controls.Add(this.btnAnnulla);
            this.ctrlTitoloFinestraTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlTitoloFinestraTitolo.Location = new System.Drawing.Point(0, 0);
            this.ctrlTitoloFinestraTitolo.Name = "ctrlTitoloFinestraTitolo";
            this.ctrlTitoloFinestraTitolo.Size = new System.Drawing.Size(360, 56);
            this.ctrlTitoloFinestraTitolo.TabIndex = 0;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTitolo.Appearance.Options.UseFont = true;
            this.lblTitolo.Location = new System.Drawing.Point(8, 8);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(260, 16);
            this.lblTitolo.TabIndex = 0;
            this.lblTitolo.Text = "Nuovo documento";
            // 
            // chkDimensioniDoc
            // 
            this.chkDimensioniDoc.Checked = true;
            this.chkDimensioniDoc.Location = new System.Drawing.Point(6, 30);
            this.chkDimensioniDoc.Name = "chkDimensioniDoc";
            this.chkDimensioniDoc.Size = new System.Drawing.Size(260, 20);
            this.chkDimensioniDoc.TabIndex = 1;
            this.chkDimensioniDoc.Text = "Mostra questa finestra per ogni nuovo documento";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(280, 8);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(72, 24);
            this.btnAnnulla.TabIndex = 2;
            this.btnAnnulla.Text = "&Annulla";
            // 
            // FrmCreaCertificazione
            // 
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(360, 456);
            this.Controls.Add(this.ctrlTitoloFinestraTitolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCreaCertificazione";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuovo documento";
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTitoloFinestraTitolo)).EndInit();
            this.ctrlTitoloFinestraTitolo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
