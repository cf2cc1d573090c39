/*
 * Edits a drawing entity's label display options on a working copy. SetData picks the copy and
 * calls LoadData, which fills the checkboxes and shows only the panels the options enable. Each
 * checkbox handler writes back to the copy, and Commit assigns the copy to the entity. When grips
 * are off, the copy comes from po's default manager, so a Documento must reach SetData before the
 * entity.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    public partial class CtrlOpzioniVisualizzazione : CtrlBasePraticus
    {
        #region Constructors

        public CtrlOpzioniVisualizzazione()
        {
            InitializeComponent();
        }

        #endregion

        #region Fields
        private Common.Tavole.EntitaTavola entitaTavola;

        /// <summary>
        /// Working copy that the handlers change and Commit stores; a clone of the entity's own
        /// options when its grips are shown.
        /// </summary>
        private Common.Tavole.OpzioniVisualizzazione opzioneVClone;
        #endregion

        #region Methods

        public override void SetData(object obj)
        {
            if (obj is Common.Documento)
                po = obj as Common.Documento;
            else if (obj is Common.Tavole.EntitaTavola)
            {
                entitaTavola = obj as Common.Tavole.EntitaTavola;
                // With grips shown, the entity's options are cloned, so edits reach it only
                // through Commit; otherwise po's defaults are used, which needs po set by an
                // earlier call.
                if (entitaTavola.Polyline.ShowGrips)
                    opzioneVClone = entitaTavola.OpzioniVisualizzazione.Clone();
                else
                    opzioneVClone = po.DefaultManager.OpzioniVisualizzazione;

                LoadData();
            }
        }
        public override void Commit()
        {
            // Needs a prior SetData with an EntitaTavola, or entitaTavola is still null.
            entitaTavola.OpzioniVisualizzazione = opzioneVClone;
        }

        public override void LoadData()
        {
            // Handlers are detached while the boxes are filled, so setting Checked writes nothing
            // back. They are reattached at the end, so repeated loads keep one subscription each.
            DisableValueChangedEvent();
            // Values are read from the working copy, so the boxes show what Commit will store.
            Common.Tavole.OpzioniVisualizzazione oV = opzioneVClone;

            #region Top
            // The top panel is visible from the designer, so only its values are set; center and
            // bottom start hidden.
            if (oV.VisualizzaPanelTop)
            {
                ceSiglaRiferimento.Checked = oV.VisualizzaSiglaRiferimento;
                ceLunghezza.Checked = oV.VisualizzaLunghezza;
            }
            #endregion
            #region Center
            if (oV.VisualizzaPanelCenter)
            {
                pnlCenter.Visible = true;
                ceMateriale.Checked = oV.VisualizzaMateriale;
                cePhi.Checked = oV.VisualizzaPhi;
                ceDN.Checked = oV.VisualizzaDN;
            }
            #endregion
            #region Bottom
            if (oV.VisualizzaPanelBottom)
            {
                pnlBottom.Visible = true;
                ceFormazione.Checked = oV.VisualizzaFormazione;
                if (!oV.VisualizzaPanelCenter)
                {
                    // With the center hidden, the bottom panel moves into its slot, from (8,136)
                    // to (8,64), leaving no 72-pixel gap.
                    pnlBottom.Location = pnlCenter.Location;

                }
            }
            #endregion
            EnableValueChangedEvent();
        }


        private void EnableValueChangedEvent()
        {
            ceFormazione.CheckedChanged += ceFormazione_CheckedChanged;
            ceSiglaRiferimento.CheckedChanged += ceVisualizzaSiglaRif_EditValueChanged;
            ceMateriale.CheckedChanged += ceVisualizzaMateriale_CheckedChanged;
            cePhi.CheckedChanged += ceVisualizzaPhi_CheckedChanged;
            ceDN.CheckedChanged += ceVisualizzaDN_CheckedChanged;
            ceLunghezza.CheckedChanged += ceVisualizzaLunghezza_CheckedChanged;
        }
        /// <summary>
        /// Removing an unattached handler does nothing, so the first call is harmless; for
        /// Materiale, Phi and DN it drops the designer's subscription, which Enable restores.
        /// </summary>
        private void DisableValueChangedEvent()
        {
            ceFormazione.CheckedChanged -= ceFormazione_CheckedChanged;
            ceSiglaRiferimento.CheckedChanged -= ceVisualizzaSiglaRif_EditValueChanged;
            ceMateriale.CheckedChanged -= ceVisualizzaMateriale_CheckedChanged;
            cePhi.CheckedChanged -= ceVisualizzaPhi_CheckedChanged;
            ceDN.CheckedChanged -= ceVisualizzaDN_CheckedChanged;
            ceLunghezza.CheckedChanged -= ceVisualizzaLunghezza_CheckedChanged;
        }

        /// <summary>
        /// Each handler copies one checkbox into the matching flag of opzioneVClone.
        /// </summary>
        private void ceFormazione_CheckedChanged(object sender, EventArgs e)
        {
            opzioneVClone.VisualizzaFormazione = ceFormazione.Checked;
        }

        private void ceVisualizzaSiglaRif_EditValueChanged(object sender, EventArgs e)
        {
            opzioneVClone.VisualizzaSiglaRiferimento = ceSiglaRiferimento.Checked;
        }

        private void ceVisualizzaMateriale_CheckedChanged(object sender, EventArgs e)
        {
            opzioneVClone.VisualizzaMateriale = ceMateriale.Checked;
        }

        private void ceVisualizzaPhi_CheckedChanged(object sender, EventArgs e)
        {
            opzioneVClone.VisualizzaPhi = cePhi.Checked;
        }

        private void ceVisualizzaDN_CheckedChanged(object sender, EventArgs e)
        {
            opzioneVClone.VisualizzaDN = ceDN.Checked;
        }

        private void ceVisualizzaLunghezza_CheckedChanged(object sender, EventArgs e)
        {
            opzioneVClone.VisualizzaLunghezza = ceLunghezza.Checked;
        }

        #endregion

    }
}
