/*
 * Edits an appliance through a working copy. SetData keeps the appliance and a clone of it, and
 * LoadData fills the two editors from the clone. Each editor's change handler writes into the
 * clone only, and Commit copies the clone onto the kept appliance. SetData has to receive an
 * appliance before LoadData or Commit, since both use the fields it sets.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Praticus.Common.Termoidraulico;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Page of an appliance of the CIG 12.0 module: its description and how many there are. The
    /// editors change a clone; Commit copies it over the appliance passed to SetData.
    /// </summary>
    public class CtrlApparecchioAltro : CtrlBasePraticus
    {
        private readonly TextEdit txtDescrizione = new TextEdit { Location = new Point(96, 8), Size = new Size(280, 20) };
        private readonly SpinEdit seNumero = new SpinEdit { Location = new Point(96, 36), Size = new Size(80, 20) };
        private ApparecchioModuloCIG12 apparecchio = null;
        private ApparecchioModuloCIG12 apparecchioClone = null;

        public CtrlApparecchioAltro()
        {
            Titolo = "Apparecchio";
            Size = new Size(400, 100);
            pnlMain.Controls.Add(new LabelControl { Text = "Descrizione", Location = new Point(8, 11) });
            pnlMain.Controls.Add(new LabelControl { Text = "Numero", Location = new Point(8, 39) });
            pnlMain.Controls.Add(txtDescrizione);
            pnlMain.Controls.Add(seNumero);
        }

        /// <summary>
        /// Any other object, null included, is ignored and leaves the previous appliance and clone
        /// in place.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is ApparecchioModuloCIG12)
            {
                apparecchio = obj as ApparecchioModuloCIG12;
                apparecchioClone = apparecchio.Clone() as ApparecchioModuloCIG12;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The handlers are detached while the editors are filled, so setting Text and
            // EditValue here does not write back into the clone. They are attached again
            // afterwards.
            txtDescrizione.EditValueChanged -= txtDescrizione_EditValueChanged;
            seNumero.EditValueChanged -= seNumero_EditValueChanged;
            txtDescrizione.Text = apparecchioClone.Descrizione;
            seNumero.EditValue = apparecchioClone.Numero;
            txtDescrizione.EditValueChanged += txtDescrizione_EditValueChanged;
            seNumero.EditValueChanged += seNumero_EditValueChanged;
        }

        public override void Commit()
        {
            // Throws NullReferenceException if SetData never received an appliance.
            apparecchio.Copy(apparecchioClone);
        }

        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            apparecchioClone.Descrizione = txtDescrizione.Text;
        }

        private void seNumero_EditValueChanged(object sender, EventArgs e)
        {
            // The cast truncates the decimal Value toward zero, so 2.7 becomes 2.
            apparecchioClone.Numero = (int)seNumero.Value;
        }
    }
}
