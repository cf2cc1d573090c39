/*
 * Opens a dialog for a DocumentoBandaUltraLarga and shows it through a CtrlBandaUltraLarga hosted
 * by the base dialog. The document is either a new empty one, one loaded from a file, or one
 * handed in by the caller. Every constructor builds the designer layout first, then the document,
 * then the control, because SetCtrl sizes the form around the control. On closing, the control
 * saves its data before the base closing handling runs.
 */
using Praticus.Common.BandaUltraLarga;
using Praticus.UserControls.BandaUltraLarga;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Praticus.Forms
{
    public class FrmBandaUltraLarga : FrmBaseDialogCtrlADFPraticus
    {
        /// <summary>
        /// Set by each constructor, which falls back to Nuovo() when loading throws or the argument
        /// is null.
        /// </summary>
        private DocumentoBandaUltraLarga documento = null;
        private CtrlBandaUltraLarga ctrl = null;
        private IContainer components = null;

        public FrmBandaUltraLarga()
        {
            InitializeComponent();
            this.documento = DocumentoBandaUltraLarga.Nuovo();
            this.InitializeControl();
        }

        public FrmBandaUltraLarga(string filePath)
        {
            InitializeComponent();
            try
            {
                this.documento = DocumentoBandaUltraLarga.Carica(filePath);
            }
            catch (Exception ex)
            {
                // A failed load does not stop the dialog opening: the user sees the message and
                // gets a new empty document instead.
                MessageBox.Show($"Errore durante il caricamento del documento:\n{ex.Message}",
                    "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.documento = DocumentoBandaUltraLarga.Nuovo();
            }
            this.InitializeControl();
        }

        /// <summary>
        /// The other constructors keep the View mode set by the base constructor, so only this one
        /// can open the dialog in Edit.
        /// </summary>
        public FrmBandaUltraLarga(DocumentoBandaUltraLarga documento, bool readOnly)
        {
            InitializeComponent();
            this.documento = documento ?? DocumentoBandaUltraLarga.Nuovo();
            this.InitializeControl();

            // View shows only Chiudi; Edit shows Annulla and Conferma instead.
            this.SetMode(readOnly ? FrmBaseDialogCtrlADFPraticus.Mode.View : FrmBaseDialogCtrlADFPraticus.Mode.Edit);
        }

        /// <summary>
        /// Returns the same instance given to the control, not a copy.
        /// </summary>
        public DocumentoBandaUltraLarga Documento => this.documento;

        private void InitializeControl()
        {
            this.ctrl = new CtrlBandaUltraLarga();
            this.ctrl.SetData(this.documento);
            // SetCtrl resizes the form from the control's size, which replaces the ClientSize set
            // in InitializeComponent.
            this.SetCtrl(this.ctrl);

            // Configura il titolo della finestra
            this.Text = "Attestazione Banda Ultra Larga";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Salva i dati prima di chiudere
            if (this.ctrl != null)
            {
                // Runs on every close, whichever button set the DialogResult. It runs before the
                // base call, so FormClosing subscribers already see the saved data.
                this.ctrl.SalvaDati();
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBandaUltraLarga));

            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBandaUltraLarga.IconOptions.Icon")));
            this.Name = "FrmBandaUltraLarga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attestazione Banda Ultra Larga";

            this.ResumeLayout(false);
        }
    }
}
