/*
 * Edits one material record of a practice: four text editors, a marking combo and a certificate
 * check box, each writing its value straight into the held MaterialePratica as the user types.
 * SetData either keeps a CertificazioneImpianto for later checks or takes the MaterialePratica and
 * fills the editors through LoadData. LoadData detaches the change handlers while filling so the
 * loaded values are not written back, then reattaches them and applies the read-only state.
 * ValidateData checks the record itself, not the editors, which the handlers keep in step.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Event;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Scheda materiale utilizzato.
    /// </summary>
    public partial class CtrlMaterialeUtilizzatoGenerale : CtrlBasePraticus
    {
        #region Events
        /// <summary>
        /// Raised only through OnTipoApparecchioChanged; subscribers receive this control as
        /// sender.
        /// </summary>
        public event TipoApparecchioEventHandler TipoApparecchioChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Set only by SetData and read by ShowAlertIntervento for the intervention checks.
        /// </summary>
        private CertificazioneImpianto certificazioneImpiato;
        /// <summary>
        /// The record being edited; null until SetData receives a MaterialePratica, and
        /// ValidateData and every change handler read or write it directly.
        /// </summary>
        private MaterialePratica materialePratica;
        #endregion

        #region Constructor
        public CtrlMaterialeUtilizzatoGenerale()
        {
            InitializeComponent();
            this.HelpFile = Resources.HelpFiles.NuovoMateriale;
        }
        #endregion

        #region Functions

        #region Raise Events
        /// <summary>
        /// Innesca l'evento.
        /// </summary>
        /// <param name="e"></param>
        public void OnTipoApparecchioChanged(TipoApparecchioEventArgs e)
        {
            // With no subscribers the call does nothing.
            if (TipoApparecchioChanged != null)
                TipoApparecchioChanged(this, e);
        }
        #endregion

        #region Data Function
        public override void SetData(object obj)
        {
            // Objects of any other type are ignored. A CertificazioneImpianto is only stored, with
            // no reload, so it can arrive before or after the material.
            if (obj is CertificazioneImpianto)
            {
                certificazioneImpiato = obj as CertificazioneImpianto;
            }
            else if (obj is MaterialePratica)
            {
                materialePratica = (MaterialePratica)obj;
                // ReadOnly must already hold its final value here, since LoadData applies it as
                // its last step.
                LoadData();
            }
        }

        public override bool ValidateData()
        {
            bool valid = true;
            // Codice is checked before Descrizione, so at most one warning is shown per call: with
            // both empty, only the code warning appears and false is returned.
            if (string.IsNullOrEmpty(materialePratica.Codice))
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare il CODICE del materiale.", false);
                valid = false;
            }
            else if (string.IsNullOrEmpty(materialePratica.Descrizione))
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare la DESCRIZIONE del materiale.", false);
                valid = false;
            }

            return valid;
        }

        public override void LoadData()
        {
            // Detaching first keeps the assignments below from firing the handlers. The designer
            // wires codice, marca, modello and marchiatura once; this removal and the re-add in
            // SetEvent keep one subscription each per load. Descrizione is attached only by
            // SetEvent, so its edits reach the record from the first LoadData on.
            UnSetEvent();
            txtCodice.Text = materialePratica.Codice;
            txtDescrizione.Text = materialePratica.Descrizione;
            txtModello.Text = materialePratica.Modello;
            txtMarca.Text = materialePratica.Marca;
            cmbMarchiatura.Text = materialePratica.Marchiatura;
            // ChkCertificato_CheckedChanged is not detached, so this assignment can fire it and
            // write the loaded value back into Certificato.
            chkCertificato.Checked = materialePratica.Certificato;
            SetEvent();
            ApplyReadOnly();
        }

        /// <summary>
        /// Applicazione contenuti in sola lettura.
        /// </summary>
        private void ApplyReadOnly()
        {
            // Only the four text editors follow ReadOnly; the combo and check box keep their
            // state.
            txtCodice.Properties.ReadOnly = ReadOnly;
            txtMarca.Properties.ReadOnly = ReadOnly;
            txtModello.Properties.ReadOnly = ReadOnly;
            txtDescrizione.Properties.ReadOnly = ReadOnly;
        }

        private void SetEvent()
        {
            // Must mirror UnSetEvent handler for handler, otherwise repeated loads would stack
            // subscriptions and each edit would be written several times.
            txtCodice.EditValueChanged += TxtCodice_EditValueChanged;
            txtDescrizione.EditValueChanged += TxtDescrizione_EditValueChanged;
            txtMarca.EditValueChanged += TxtMarca_EditValueChanged;
            txtModello.EditValueChanged += TxtModello_EditValueChanged;
            cmbMarchiatura.TextChanged += cmbMarchiatura_TextChanged;
        }

        private void UnSetEvent()
        {
            txtCodice.EditValueChanged -= TxtCodice_EditValueChanged;
            txtDescrizione.EditValueChanged -= TxtDescrizione_EditValueChanged;
            txtMarca.EditValueChanged -= TxtMarca_EditValueChanged;
            txtModello.EditValueChanged -= TxtModello_EditValueChanged;
            cmbMarchiatura.TextChanged -= cmbMarchiatura_TextChanged;
        }

        #endregion
        #region Personal Functions
        /// <summary>
        /// Calcola se serve l'allerta, in base agli interventi associati all'impianto per il tipo di impiego indicato.
        /// </summary>
        /// <param name="tipoImpiegoMateriale"></param>
        private void ShowAlertIntervento(TipoImpiegoMateriale tipoImpiegoMateriale)
        {
            bool alert = false;
            // The check applies only to thermo-hydraulic certifications; for any other
            // certificate, or none, alert stays false.
            if (certificazioneImpiato is CertificazioneImpiantoTermoidraulico cert)
            {
                DatiGeneraliImpiantoTermoidraulico datiGenImpianto = cert.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
                if (tipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO)
                {
                    // Alert is true when no intervention of the plant has ID 13, 14 or 15; for
                    // example interventions with IDs 2 and 14 give false.
                    alert = !datiGenImpianto.Interventi.Exists(i => i.ID == 13 || i.ID == 14 || i.ID == 15);
                }
                else if (tipoImpiegoMateriale == TipoImpiegoMateriale.AERAZIONEVENTILAZIONE)
                {
                    // Same test for IDs 11 and 12: a plant with only intervention 5 gives true.
                    alert = !datiGenImpianto.Interventi.Exists(i => i.ID == 12 || i.ID == 11);
                }
            }
        }

        #endregion

        #region Event Function

        #region refactoring Event Function

        /// <summary>
        /// Evento codice modificato.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtCodice_EditValueChanged(object sender, EventArgs e)
        {
            // Each handler copies the editor text into the record, so the record holds the latest
            // typed value without a separate save step.
            materialePratica.Codice = txtCodice.Text;
        }
        /// <summary>
        /// Evento descrizione modificata.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            materialePratica.Descrizione = txtDescrizione.Text;
        }
        /// <summary>
        /// Evento marca modificata.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtMarca_EditValueChanged(object sender, EventArgs e)
        {
            materialePratica.Marca = txtMarca.Text;
        }
        /// <summary>
        /// Evento modello modificato.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtModello_EditValueChanged(object sender, EventArgs e)
        {
            materialePratica.Modello = txtModello.Text;
        }

        /// <summary>
        /// Evento certificato modificato.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkCertificato_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only in the designer, so it stays active while LoadData fills the controls.
            materialePratica.Certificato = chkCertificato.Checked;
        }
        /// <summary>
        /// Evento marchiatura modificata.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMarchiatura_TextChanged(object sender, EventArgs e)
        {
            materialePratica.Marchiatura = cmbMarchiatura.Text;
        }

        #endregion
        #endregion

        #region Verify Function
        #endregion
        #endregion
    }
}
