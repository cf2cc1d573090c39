/*
 * Edits one installed-material record inside a certification through a working clone, so the
 * original changes only when Commit copies the clone back. SetData is called first with the
 * certification, which sets the lookup source and the child controls, and then with the record,
 * which makes the clone and runs LoadData. LoadData fills the editors from the clone, decides
 * whether the diameter and length fields apply, and reattaches handlers. From then on each
 * editor's change handler writes straight into the clone. ValidateData checks the clone before the
 * caller commits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.UserControls.LibrettoUsoManutenzione;
using DevExpress.XtraTab;

namespace Praticus.UserControls
{
    public partial class CtrlRiferimentoMaterialeUtilizzatoNoGAS : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true each time the length editor changes.
        /// </summary>
        private bool notificaModificaPraticaNecessaria;
        #region event...
        public event TipoApparecchioEventHandler TipoApparecchioChanged;

        /// <summary>
        /// Raises TipoApparecchioChanged if anyone subscribed; with no subscribers nothing happens.
        /// </summary>
        public void OnTipoApparecchioChanged(TipoApparecchioEventArgs e)
        {
            if (this.TipoApparecchioChanged != null)
                this.TipoApparecchioChanged(this, e);
        }
        #endregion

        #region variabili...
        private RiferimentoMaterialePratica riferimentoMaterialePratica;
        private RiferimentoMaterialePratica riferimentoMaterialePraticaClone;

        /// <summary>
        /// Choices loaded into cmbDiametri when the unit is DN; SetValueDiametri parses the chosen
        /// text back to a number.
        /// </summary>
        private string[] dnDefault = new string[] { "10", "15", "16", "20", "25", "32", "40", "45", "50", "63", "65", "75", "80", "90", "100", "110", "125", "140", "150", "160", "200", "225", "250", "280", "315", "355", "400", "450", "500", "560", "630" };

        /// <summary>
        /// Choices loaded into cmbDiametri when the unit is inches; they are stored as text, so
        /// fractions such as "1 1/4" need no parsing.
        /// </summary>
        private string[] polliciDefault = new string[] { "1/4", "3/8", "5/8", "1/2", "3/4", "1", "1 1/4", "1 1/2", "2", "2 1/2", "3", "4", "5", "6", "8", "10", "12", "14", "16", "18", "20", "24" };
        #endregion

        #region costruttori...
        public CtrlRiferimentoMaterialeUtilizzatoNoGAS()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.NuovoMateriale;
        }
        #endregion

        #region popola...
        /// <summary>
        /// Expects two calls in order: the certification first, then the record. The record branch
        /// reads certificazione.TipoCertificazione, so calling it before a certification has been
        /// set would throw on null.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is CertificazioneImpianto)
            {
                this.certificazione = obj as CertificazioneImpianto;
                this.searchLookUpMateriali.Properties.DataSource = this.certificazione.MaterialiUtilizzati;

                this.ctrlRiferimentoMaterialeUtilizzatoElettrico.SetData(this.certificazione);

                this.ctrlLibrettoUMMateriale.SetData(this.certificazione);
            }
            else if (obj is RiferimentoMaterialePratica)
            {
                this.riferimentoMaterialePratica = obj as RiferimentoMaterialePratica;
                // All later edits go to this clone; if Commit is never called, as on cancel, the
                // original stays as loaded.
                this.riferimentoMaterialePraticaClone = riferimentoMaterialePratica.Clone();

                if (certificazione is CertificazioneImpiantoElettrico)
                {
                    this.ctrlRiferimentoMaterialeUtilizzatoElettrico.SetData(this.riferimentoMaterialePraticaClone);
                }

                this.ctrlLibrettoUMMateriale.SetData(this.riferimentoMaterialePraticaClone);
                // The maintenance tab is hidden only for RACCOLTA_R certifications.
                tabLibrettoUsoManutenzione.PageVisible = (certificazione.TipoCertificazione != TipoCertificazione.RACCOLTA_R);

                this.LoadData();
            }
        }

        public override void Commit()
        {
            // Copies the edited clone onto the original record that the caller passed in.
            this.riferimentoMaterialePratica.Copy(this.riferimentoMaterialePraticaClone);
        }

        public override void LoadData()
        {
            // The designer already attaches four of these handlers, so they are detached before
            // SetEvent adds them back, leaving each attached once and keeping the loads below from
            // writing into the clone. The diameter and unit handlers stay attached, so loading
            // those editors can still run SetValueDiametri.
            UnSetEvent();

            this.txtSigla.Text = this.riferimentoMaterialePraticaClone.Riferimento;
            this.cmbUbicazione.Text = this.riferimentoMaterialePraticaClone.Ubicazione;
            this.cmbTipoPosa.Text = this.riferimentoMaterialePraticaClone.TipoPosa;
            // The cast assumes the enum's numeric values match the item positions: 0 for
            // "Installato", 1 for "Installabile".
            this.cmbTipoApparecchio.SelectedIndex = (int)this.riferimentoMaterialePraticaClone.TipoCategoriaRelazioneTipologica;
            this.cmbUnitaMisura.SelectedIndex = (int)this.riferimentoMaterialePraticaClone.UnitaMisura;
            this.seLunghezza.EditValue = this.riferimentoMaterialePraticaClone.Lunghezza;

            // The else branch is reached only when the original's material is an APPARECCHIO and
            // the certification is not IMPIANTO_ANTINCENDIO. Example: an APPARECCHIO on a gas
            // certification hides the diameter and clears it, while a TUBAZIONE on the same
            // certification shows it. Electric certifications hide it in every case. This reads
            // the original's Materiale, so picking another material in the lookup changes nothing
            // until LoadData runs again.
            if (this.riferimentoMaterialePratica.Materiale == null ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.RIVELATORI_FUMO ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.RIVELATORI_GAS ||
                (this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale != TipoImpiegoMateriale.APPARECCHIO || this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO))
            {
                if (this.certificazione is CertificazioneImpiantoElettrico)
                {
                    this.pnlDiametro.Visible = false;
                    // Clears all three diameter forms and resets the unit to MM, so a hidden
                    // diameter leaves no value behind on the clone.
                    this.riferimentoMaterialePraticaClone.DiametroDN = 0;
                    this.riferimentoMaterialePraticaClone.DiametroMM = 0;
                    this.riferimentoMaterialePraticaClone.DiametroPollici = string.Empty;
                    this.riferimentoMaterialePraticaClone.UnitaMisura = Praticus.Common.Enums.EnumUM.MM;
                }
                else
                    this.pnlDiametro.Visible = true;
            }
            else
            {
                this.pnlDiametro.Visible = false;
                this.riferimentoMaterialePraticaClone.DiametroDN = 0;
                this.riferimentoMaterialePraticaClone.DiametroMM = 0;
                this.riferimentoMaterialePraticaClone.DiametroPollici = string.Empty;
                this.riferimentoMaterialePraticaClone.UnitaMisura = Praticus.Common.Enums.EnumUM.MM;
            }

            // Length applies only to the types listed here, or while no material is assigned. For
            // any other type it is hidden and set to 0 on the clone.
            if (this.riferimentoMaterialePratica.Materiale == null ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.AERAZIONEVENTILAZIONE ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CAVO_DISTRIBUZIONE ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_DORSALI ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_TERMINALI ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ||
                this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORI_CAVI)
            {
                // The length editor is shown for pipe, cable, flue and ventilation types, and when
                // no material is set yet.
                this.seLunghezza.Visible = true;
                this.lblLunghezza.Visible = true;
            }
            else
            {
                this.seLunghezza.Visible = false;
                this.lblLunghezza.Visible = false;
                this.riferimentoMaterialePraticaClone.Lunghezza = 0;
            }

            // Caricamento dei diametri...
            this.LoadDiametri();

            this.SetEvent();

            // Read-only status applies only to the four text and combo editors.
            this.ApplyReadOnly();

            this.SetLayout();
        }

        /// <summary>
        /// Runs the checks in order and shows the message of the first one that fails. A
        /// gas-certification TUBAZIONE with length 0 fails, while a length of 0 is accepted for
        /// other types.
        /// </summary>
        public override bool ValidateData()
        {
            bool esito = true;

            // IsMaterialeDaAssegnare is read from the original, but the material that counts is
            // the clone's, which the lookup handler sets.
            if (this.riferimentoMaterialePratica.IsMaterialeDaAssegnare && this.riferimentoMaterialePraticaClone.Materiale == null)
            {
                Praticus.Global.Core.ManageMessage.Show("Impossibile completare l'inserimento dell'installazione: il materiale NON è stato selezionato.", false);
                esito = false;
            }
            else if (string.IsNullOrEmpty(this.riferimentoMaterialePraticaClone.Riferimento))
            {
                Praticus.Global.Core.ManageMessage.Show("Indicare la SIGLA/RIFERIMENTO dell'installazione.", false);
                esito = false;
            }
            else if (esito && this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS && this.riferimentoMaterialePraticaClone.Materiale != null && this.riferimentoMaterialePraticaClone.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE && this.riferimentoMaterialePraticaClone.Lunghezza == 0)
            { 
                Praticus.Global.Core.ManageMessage.Show("Impossibile completare l'inserimento dell'installazione: la lunghezza della tubazione inserita è uguale a 0.", false);
                esito = false;
            }

            return esito;
        }
        #endregion

        #region layout e comportamento...
        private void SetLayout()
        {
            // The material chooser appears only when the record still needs a material assigned.
            this.pnlSceltaMateriale.Visible = this.riferimentoMaterialePratica.IsMaterialeDaAssegnare;
            this.ctrlRiferimentoMaterialeUtilizzatoElettrico.Visible = certificazione is CertificazioneImpiantoElettrico;
        }

        private void ApplyReadOnly()
        {
            this.cmbTipoPosa.Properties.ReadOnly = this.ReadOnly;
            this.txtSigla.Properties.ReadOnly = this.ReadOnly;
            this.cmbUbicazione.Properties.ReadOnly = this.ReadOnly;
            this.cmbTipoApparecchio.Properties.ReadOnly = this.ReadOnly;
        }


        private void SetEvent()
        {
            this.cmbTipoPosa.EditValueChanged += CmbTipoPosa_EditValueChanged;
            this.cmbUbicazione.EditValueChanged += CmbUbicazione_EditValueChanged;
            this.txtSigla.EditValueChanged += TxtSigla_EditValueChanged;
            this.cmbTipoApparecchio.SelectedIndexChanged += CmbTipoApparecchio_SelectedIndexChanged;
            this.seLunghezza.EditValueChanged += SeLunghezza_EditValueChanged;

        }

        private void UnSetEvent()
        {
            this.cmbTipoPosa.EditValueChanged -= CmbTipoPosa_EditValueChanged;
            this.cmbUbicazione.EditValueChanged -= CmbUbicazione_EditValueChanged;
            this.txtSigla.EditValueChanged -= TxtSigla_EditValueChanged;
            this.cmbTipoApparecchio.SelectedIndexChanged -= CmbTipoApparecchio_SelectedIndexChanged;
            this.seLunghezza.EditValueChanged -= SeLunghezza_EditValueChanged;
        }
        #endregion

        #region operazioni sui diametri...
        /// <summary>
        /// Writes only the field that matches the current unit. Example: with DN and text "32",
        /// DiametroDN becomes 32. If the text fails to parse, the old DN value stays. With inches,
        /// "3/4" is stored as given.
        /// </summary>
        private void SetValueDiametri()
        {
            switch (this.riferimentoMaterialePraticaClone.UnitaMisura)
            {
                case Praticus.Common.Enums.EnumUM.MM:
                    this.riferimentoMaterialePraticaClone.DiametroMM = (double)this.seDiametroMM.Value;
                    break;
                case Praticus.Common.Enums.EnumUM.DN:
                    double val = 0;
                    if (double.TryParse(this.cmbDiametri.Text, out val)) this.riferimentoMaterialePraticaClone.DiametroDN = val;
                    break;
                case Praticus.Common.Enums.EnumUM.POLLICI:
                    this.riferimentoMaterialePraticaClone.DiametroPollici = this.cmbDiametri.Text;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// seDiametroMM and cmbDiametri sit at the same position in pnlDiametro, so each unit shows
        /// exactly one of them. The unit combo's item order must match EnumUM: mm, DN, inch.
        /// </summary>
        private void LoadDiametri()
        {
            this.cmbUnitaMisura.SelectedIndex = (int)riferimentoMaterialePraticaClone.UnitaMisura;

            switch (riferimentoMaterialePraticaClone.UnitaMisura)
            {
                case Praticus.Common.Enums.EnumUM.MM:
                    this.seDiametroMM.Visible = true;
                    this.cmbDiametri.Visible = false;
                    this.seDiametroMM.EditValue = this.riferimentoMaterialePraticaClone.DiametroMM;
                    break;
                case Praticus.Common.Enums.EnumUM.DN:
                    this.seDiametroMM.Visible = false;
                    this.cmbDiametri.Visible = true;
                    // The list is cleared before AddRange so that switching between DN and inches
                    // does not mix the two sets.
                    this.cmbDiametri.Properties.Items.Clear();
                    this.cmbDiametri.Properties.Items.AddRange(this.dnDefault);
                    this.cmbDiametri.EditValue = this.riferimentoMaterialePraticaClone.DiametroDN;
                    this.cmbDiametri.ToolTip = "DN";
                    break;
                case Praticus.Common.Enums.EnumUM.POLLICI:
                    this.seDiametroMM.Visible = false;
                    this.cmbDiametri.Visible = true;
                    this.cmbDiametri.Properties.Items.Clear();
                    this.cmbDiametri.Properties.Items.AddRange(this.polliciDefault);
                    this.cmbDiametri.EditValue = this.riferimentoMaterialePraticaClone.DiametroPollici;
                    this.cmbDiametri.ToolTip = "Pollici";
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region eventi...
        private void CmbTipoPosa_EditValueChanged(object sender, System.EventArgs e)
        {
            riferimentoMaterialePraticaClone.TipoPosa = cmbTipoPosa.Text;
        }

        private void CmbUbicazione_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePraticaClone.Ubicazione = cmbUbicazione.Text;
        }

        private void TxtSigla_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePraticaClone.Riferimento = txtSigla.Text;
        }

        private void SearchLookUpMateriali_EditValueChanged(object sender, EventArgs e)
        {
            // The cast gives null when EditValue is not a MaterialePratica, for example while
            // nothing is selected. ValidateData then rejects the record if it needs a material.
            riferimentoMaterialePraticaClone.Materiale = this.searchLookUpMateriali.EditValue as MaterialePratica;
        }

        private void CmbTipoApparecchio_SelectedIndexChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePraticaClone.TipoCategoriaRelazioneTipologica = (EnumCategoriaRelazioneTipologica)this.cmbTipoApparecchio.SelectedIndex;
            // The event carries the original record, not the clone; this control has not written
            // the new category to it yet.
            this.OnTipoApparecchioChanged(new TipoApparecchioEventArgs(riferimentoMaterialePratica));
        }

        private void CmbDiametri_EditValueChanged(object sender, EventArgs e)
        {
            this.SetValueDiametri();
        }

        private void SeDiametroMM_EditValueChanged(object sender, EventArgs e)
        {
            this.SetValueDiametri();
        }

        private void CmbUnitaMisura_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the unit only changes which field SetValueDiametri writes. The values
            // already stored for the other units stay on the clone.
            this.riferimentoMaterialePraticaClone.UnitaMisura = (Praticus.Common.Enums.EnumUM)this.cmbUnitaMisura.SelectedIndex;
            this.LoadDiametri();
        }

        private void SeLunghezza_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePraticaClone.Lunghezza = Convert.ToDouble(this.seLunghezza.EditValue);
            // Quantity is kept equal to the length, so a length of 12.5 m also sets Quantita to
            // 12.5.
            riferimentoMaterialePraticaClone.Quantita = Convert.ToDouble(this.seLunghezza.EditValue);
            notificaModificaPraticaNecessaria = true;
        }
        #endregion
    }
}
