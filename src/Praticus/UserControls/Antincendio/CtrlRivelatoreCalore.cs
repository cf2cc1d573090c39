/*
 * Edits a heat-detector object through a working copy. SetData keeps the passed RivelatoreCalore
 * and a clone of it, and LoadData fills the editors and the distances control from that clone. The
 * change handlers write editor values back into the clone and raise the UserChange flag. Commit
 * then passes the clone to the original's Copy method, so the original is changed only at commit
 * time and only after a change was flagged.
 */
using DevExpress.XtraEditors;
using Praticus.Common.Antincendio;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls.Antincendio
{
    public partial class CtrlRivelatoreCalore : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every change handler and cleared by Commit; while it is false, Commit leaves the
        /// original object unchanged.
        /// </summary>
        private bool UserChange;
        public RivelatoreCalore rivelatoreCalore;
        /// <summary>
        /// Working copy that the editors write into; the original is reached only through Commit.
        /// </summary>
        public RivelatoreCalore rivelatoreCaloreClone;

        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private TextEdit txtTipologiaRivelatore;
        private CtrlDistanzeRivelatori ctrlDistanzeRivelatori;
        private LabelControl labelControl4;
        private TextEdit txtNomeRivelatore;
        private SpinEdit seMaxAreaSorvegliata;
        private SpinEdit seRaggioCopertura;

        public CtrlRivelatoreCalore()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // Any other type, including null, is ignored, and the control keeps whatever objects
            // it held before.
            if (obj is RivelatoreCalore)
            {
                this.rivelatoreCalore = obj as RivelatoreCalore;
                this.rivelatoreCaloreClone = this.rivelatoreCalore.Clone() as RivelatoreCalore;
                this.LoadData();
            }
        }

        public override void LoadData()
        {
            this.txtTipologiaRivelatore.EditValueChanged += this.txtTipologiaRivelatore_EditValueChanged;
            this.seRaggioCopertura.EditValueChanged += this.seRaggioCopertura_EditValueChanged;
            this.seMaxAreaSorvegliata.EditValueChanged += this.seMaxAreaSorvegliata_EditValueChanged;

            this.txtTipologiaRivelatore.Text = this.rivelatoreCaloreClone.TipologiaRivelatore;
            this.seRaggioCopertura.EditValue = this.rivelatoreCaloreClone.RaggioCoperturaRivelatoriCalore;
            this.seMaxAreaSorvegliata.EditValue = this.rivelatoreCaloreClone.AreaSorvegliataRivelatoriCalore;
            this.txtNomeRivelatore.Text = this.rivelatoreCaloreClone.NomeRivelatore;
            // The distances control gets the same clone, not the original object.
            this.ctrlDistanzeRivelatori.SetData(this.rivelatoreCaloreClone);

            this.txtTipologiaRivelatore.EditValueChanged -= this.txtTipologiaRivelatore_EditValueChanged;
            this.seRaggioCopertura.EditValueChanged -= this.seRaggioCopertura_EditValueChanged;
            this.seMaxAreaSorvegliata.EditValueChanged -= this.seMaxAreaSorvegliata_EditValueChanged;
        }

        public override void Commit()
        {
            if (this.UserChange)
            {
                // Copy is called on the original with the clone as its argument; resetting the
                // flag makes a second Commit without new edits do nothing.
                this.rivelatoreCalore.Copy(this.rivelatoreCaloreClone);
                this.UserChange = false;
            }
        }

        private void txtTipologiaRivelatore_EditValueChanged(object sender, EventArgs e)
        {
            this.rivelatoreCaloreClone.TipologiaRivelatore = this.txtTipologiaRivelatore.Text;
            this.UserChange = true;
        }

        private void seRaggioCopertura_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, so it is cast to fit the model's double property.
            this.rivelatoreCaloreClone.RaggioCoperturaRivelatoriCalore = (double)this.seRaggioCopertura.Value;
            this.UserChange = true;
        }

        private void seMaxAreaSorvegliata_EditValueChanged(object sender, EventArgs e)
        {
            this.rivelatoreCaloreClone.AreaSorvegliataRivelatoriCalore = (double)this.seMaxAreaSorvegliata.Value;
            this.UserChange = true;
        }

        private void txtNomeRivelatore_EditValueChanged(object sender, EventArgs e)
        {
            // Works like the other handlers, for the detector name field.
            this.rivelatoreCaloreClone.NomeRivelatore = this.txtNomeRivelatore.Text;
            this.UserChange = true;
        }
    }
}
