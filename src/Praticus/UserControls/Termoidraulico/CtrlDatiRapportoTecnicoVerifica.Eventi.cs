/*
 * Copies user edits on the verification report page into the rapportoClone object and marks the
 * page modified through _hasChanges, which wraps the inherited modified flag. SetEvents(true)
 * subscribes a fixed set of editor and sub-control handlers, and SetEvents(false) removes them.
 * Most handlers read one editor's text or number into a field of rapportoClone.Dati,
 * SintesiRisultati, MetodoControlloEvacuazione or GiudizioRTV, then set the flag. The section
 * sub-controls' change events only set the flag. The document checkboxes enable and clear their
 * text fields and are kept exclusive with chkNessunDocumento. rapportoClone must be assigned
 * before any handler runs, because every writing handler dereferences it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Praticus;
using Solrozo;
using Praticus.Event;
using DataTable = System.Data.DataTable;
using DataSet = System.Data.DataSet;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlDatiRapportoTecnicoVerifica : CtrlBasePraticus
    {
        /// <summary>The page's modified flag, under the name the field handlers set it.</summary>
        private bool _hasChanges { get => modified; set => modified = value; }
        /// <summary>
        /// Passing true subscribes the page to its editors and sub-controls, and passing false
        /// removes the same set. += never checks for duplicates, so two calls with true and no
        /// false between them attach each handler twice, and every edit then runs it twice; calls
        /// should alternate. While the handlers are detached, values set on the editors in code are
        /// not copied into rapportoClone and do not set the modified flag.
        /// </summary>
        protected override void SetEvents(Boolean enablesAll)
        {
            if (enablesAll == true)
            {
                // The schema control's table-list event is not handled here but passed on, so code
                // listening to this page also sees the change.
                this.ctrlSchemaImpianto.ModifyElencoTavoleEvent += CtrlSchemaImpianto_ModifyElencoTavoleEvent;

                this.cmbCombustibile.EditValueChanged += CmbCombustibile_EditValueChanged;

                // These handlers only enable, disable and clear the matching text fields and
                // uncheck each other; none of them writes to rapportoClone or sets the flag
                // itself.
                this.chkAltro.CheckedChanged += new EventHandler(this.chkAltro_CheckedChanged);
                this.chkNessunDocumento.CheckedChanged += new EventHandler(this.chkNessunDocumento_CheckedChanged);
                this.chkProgetto.CheckedChanged += new EventHandler(this.chkProgetto_CheckedChanged);
                this.chkRispondenzaConAllegati.CheckedChanged += new EventHandler(this.chkRispondenzaConAllegati_CheckedChanged);
                this.chkSchedaRisultati.CheckedChanged += new EventHandler(this.chkSchedaRisultati_CheckedChanged);
                this.chkConformitaConAllegati.CheckedChanged += new EventHandler(this.chkConformitaConAllegati_CheckedChanged);
                this.chkConformitaSenzaAllegati.CheckedChanged += new EventHandler(this.chkConformitaSenzaAllegati_CheckedChanged);


                // These two boxes switch the appliance sections 2_3_3_a and 2_3_3_b on and off and
                // empty their data when unchecked.
                this.chkApparecchiDiTipoBCMunitiVentilatore.CheckedChanged += new EventHandler(this.chkApparecchiDiTipoBCMunitiVentilatore_CheckedChanged);
                this.chkApparecchiTipoBATiraggioNaturale.CheckedChanged += new EventHandler(this.chkApparecchiTipoBATiraggioNaturale_CheckedChanged);


                this.memoNoteIntegrative.EditValueChanged += new EventHandler(this.MemoNoteIntegrative_EditValueChanged);
                this.cmbEsitoControlli.EditValueChanged += new EventHandler(this.cmbEsitoControlli_EditValueChanged);


                // The operator editors write into rapportoClone.SintesiRisultati, while the user
                // editors below write into rapportoClone.Dati.
                this.txtCognomeOperatore.EditValueChanged += new EventHandler(this.TxtCognomeOperatore_EditValueChanged);
                this.txtNomeOperatore.EditValueChanged += new EventHandler(this.TxtNomeOperatore_EditValueChanged);
                this.txtRagioneSocialeOperatore.EditValueChanged += new EventHandler(this.TxtRagioneSocialeOperatore_EditValueChanged);
                this.txtCodiceFiscaleOperatore.EditValueChanged += new EventHandler(this.TxtCodiceFiscaleOperatore_EditValueChanged);
                this.txtPartitaIvaOperatore.EditValueChanged += new EventHandler(this.TxtPartitaIvaOperatore_EditValueChanged);
                this.txtTelefonoOperatore.EditValueChanged += new EventHandler(this.TxtTelefonoOperatore_EditValueChanged);
                this.txtFaxOperatore.EditValueChanged += new EventHandler(this.TxtFaxOperatore_EditValueChanged);
                this.txtIndirizzoOperatore.EditValueChanged += new EventHandler(this.TxtIndirizzoOperatore_EditValueChanged);
                this.txtNumeroCivicoOperatore.EditValueChanged += new EventHandler(this.TxtNumeroCivicoOperatore_EditValueChanged);
                this.txtCellulareOperatore.EditValueChanged += new EventHandler(this.TxtCellulareOperatore_EditValueChanged);

                this.txtCognomeUtilizzatore.EditValueChanged += new EventHandler(this.TxtCognomeUtilizzatore_EditValueChanged);
                this.txtNomeUtilizzatore.EditValueChanged += new EventHandler(this.TxtNomeUtilizzatore_EditValueChanged);
                this.cmbQualitaUtilizzatore.EditValueChanged += CmbQualitaUtilizzatore_EditValueChanged;

                // All seventeen section controls share one handler, because a change in any
                // section only needs to mark the page modified. A section added here also needs
                // its matching removal in the false branch.
                this.ctrlSezioni_2_1_1.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_1_2.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_1_3.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_1_4.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_2_4.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_2_5.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_2_6.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_2_7.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_1.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_2.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_3_a.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_3_b.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_4.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_5.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_6.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_7.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                this.ctrlSezione_2_3_8.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlSezioneGenerica_ModifiedData);
                
                this.ctrlMetodoDiControllo.ModifiedData += ctrlMetodoDiControllo_ModifiedData;
                this.ctrlSchemaImpianto.ModifiedData += this.CtrlSchemaImpianto_ModifiedData;

                this.seValoreRifeimentoC02.EditValueChanged += SeValoreRifeimentoC02_EditValueChanged;
                this.seValoreMisuraPa.EditValueChanged += SeValoreMisuraPa_EditValueChanged;
                this.seValoreMisuratoC02.EditValueChanged += SeValoreMisuratoC02_EditValueChanged;

                this.txtMatricolaContatore.EditValueChanged += new EventHandler(this.TxtMatricolaContatore_EditValueChanged);
                this.txtCodicePuntoRiconsegna.EditValueChanged += new EventHandler(this.TxtCodicePuntoRiconsegna_EditValueChanged);

            }
            else
            {
                // Removal with a new delegate instance still matches the attached one, because
                // delegates compare by target and method. Every handler the true branch attaches
                // is listed here, so SetEvents(false) suspends them all.
                this.ctrlSchemaImpianto.ModifyElencoTavoleEvent -= CtrlSchemaImpianto_ModifyElencoTavoleEvent;
                
                this.chkAltro.CheckedChanged -= new EventHandler(this.chkAltro_CheckedChanged);
                this.chkNessunDocumento.CheckedChanged -= new EventHandler(this.chkNessunDocumento_CheckedChanged);
                this.chkProgetto.CheckedChanged -= new EventHandler(this.chkProgetto_CheckedChanged);
                this.chkRispondenzaConAllegati.CheckedChanged -= new EventHandler(this.chkRispondenzaConAllegati_CheckedChanged);
                this.chkSchedaRisultati.CheckedChanged -= new EventHandler(this.chkSchedaRisultati_CheckedChanged);
                this.chkConformitaConAllegati.CheckedChanged -= new EventHandler(this.chkConformitaConAllegati_CheckedChanged);
                this.chkConformitaSenzaAllegati.CheckedChanged -= new EventHandler(this.chkConformitaSenzaAllegati_CheckedChanged);


                this.chkApparecchiDiTipoBCMunitiVentilatore.CheckedChanged -= new EventHandler(this.chkApparecchiDiTipoBCMunitiVentilatore_CheckedChanged);
                this.chkApparecchiTipoBATiraggioNaturale.CheckedChanged -= new EventHandler(this.chkApparecchiTipoBATiraggioNaturale_CheckedChanged);
                
                this.cmbEsitoControlli.EditValueChanged -= new EventHandler(this.cmbEsitoControlli_EditValueChanged);

                this.txtCognomeOperatore.EditValueChanged -= new EventHandler(this.TxtCognomeOperatore_EditValueChanged);
                this.txtNomeOperatore.EditValueChanged -= new EventHandler(this.TxtNomeOperatore_EditValueChanged);
                this.txtRagioneSocialeOperatore.EditValueChanged -= new EventHandler(this.TxtRagioneSocialeOperatore_EditValueChanged);
                this.txtCodiceFiscaleOperatore.EditValueChanged -= new EventHandler(this.TxtCodiceFiscaleOperatore_EditValueChanged);
                this.txtPartitaIvaOperatore.EditValueChanged -= new EventHandler(this.TxtPartitaIvaOperatore_EditValueChanged);
                this.txtTelefonoOperatore.EditValueChanged -= new EventHandler(this.TxtTelefonoOperatore_EditValueChanged);
                this.txtFaxOperatore.EditValueChanged -= new EventHandler(this.TxtFaxOperatore_EditValueChanged);
                this.txtIndirizzoOperatore.EditValueChanged -= new EventHandler(this.TxtIndirizzoOperatore_EditValueChanged);
                this.txtNumeroCivicoOperatore.EditValueChanged -= new EventHandler(this.TxtNumeroCivicoOperatore_EditValueChanged);
                this.txtCellulareOperatore.EditValueChanged -= new EventHandler(this.TxtCellulareOperatore_EditValueChanged);

                this.txtCognomeUtilizzatore.EditValueChanged -= new EventHandler(this.TxtCognomeUtilizzatore_EditValueChanged);
                this.txtNomeUtilizzatore.EditValueChanged -= new EventHandler(this.TxtNomeUtilizzatore_EditValueChanged);
                this.cmbQualitaUtilizzatore.EditValueChanged -= CmbQualitaUtilizzatore_EditValueChanged;


                this.ctrlSezioni_2_1_1.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_1_2.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_1_3.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_1_4.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_2_4.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_2_5.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_2_6.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_2_7.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_1.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_2.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_3_a.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_3_b.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_4.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_5.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_6.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_7.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;
                this.ctrlSezione_2_3_8.ModifiedData -= this.ctrlSezioneGenerica_ModifiedData;

                this.ctrlMetodoDiControllo.ModifiedData -= ctrlMetodoDiControllo_ModifiedData;

                this.seValoreRifeimentoC02.EditValueChanged -= SeValoreRifeimentoC02_EditValueChanged;
                this.seValoreMisuraPa.EditValueChanged -= SeValoreMisuraPa_EditValueChanged;
                this.seValoreMisuratoC02.EditValueChanged -= SeValoreMisuratoC02_EditValueChanged;

                // These five removals are not in the same order as their additions above, so check
                // both lists by name when adding or removing a handler.
                this.cmbCombustibile.EditValueChanged -= CmbCombustibile_EditValueChanged;
                this.memoNoteIntegrative.EditValueChanged -= new EventHandler(this.MemoNoteIntegrative_EditValueChanged);
                this.ctrlSchemaImpianto.ModifiedData -= this.CtrlSchemaImpianto_ModifiedData;
                this.txtMatricolaContatore.EditValueChanged -= new EventHandler(this.TxtMatricolaContatore_EditValueChanged);
                this.txtCodicePuntoRiconsegna.EditValueChanged -= new EventHandler(this.TxtCodicePuntoRiconsegna_EditValueChanged);
            }
        }
        #region METODI CONTROLLO

        /// <summary>
        /// Hands the schema control's own event args on unchanged to OnModifyElencoTavole, so this
        /// page raises its own notification with the same data.
        /// </summary>
        private void CtrlSchemaImpianto_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            this.OnModifyElencoTavole(e);
        }

        /// <summary>
        /// Stores the combo's Text, the string it displays, rather than its EditValue. The flag is
        /// set before the assignment, so it stays true even if the assignment throws.
        /// </summary>
        private void CmbQualitaUtilizzatore_EditValueChanged(object sender, EventArgs e)
        {

            this._hasChanges = true;

            this.rapportoClone.Dati.QualitaUtilizzatore = this.cmbQualitaUtilizzatore.Text;

        }

        /// <summary>
        /// Any change reported by the schema control only marks the page modified. The args are not
        /// read, and nothing is copied into rapportoClone here.
        /// </summary>
        private void CtrlSchemaImpianto_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            this._hasChanges = true;
        }

        /// <summary>
        /// The value comes from sender, not from the field, so the handler works only when attached
        /// to a DevExpress TextEdit or a subclass; any other sender throws InvalidCastException at
        /// the cast.
        /// </summary>
        private void TxtCodicePuntoRiconsegna_EditValueChanged(object sender, EventArgs e)
        {
            this._hasChanges = true;

            this.rapportoClone.Dati.CodicePuntoRiconsegna = ((DevExpress.XtraEditors.TextEdit)sender).Text;
        }

        private void TxtMatricolaContatore_EditValueChanged(object sender, EventArgs e)
        {
            this._hasChanges = true;

            this.rapportoClone.Dati.MatricolaContatore = ((DevExpress.XtraEditors.TextEdit)sender).Text;
        }
        /// <summary>
        /// Like the user-quality combo, this stores the combo's displayed Text into
        /// Dati.Combustibile.
        /// </summary>
        private void CmbCombustibile_EditValueChanged(object sender, EventArgs e)
        {
            this._hasChanges = true;

            this.rapportoClone.Dati.Combustibile = this.cmbCombustibile.Text;
        }

 
        private void SeValoreMisuratoC02_EditValueChanged(object sender, EventArgs e)
        {
            this._hasChanges = true;

            this.rapportoClone.MetodoControlloEvacuazione.ValoreMisuratoMetodoIndiretto = Convert.ToDouble(this.seValoreMisuratoC02.EditValue);
        }
        /// <summary>
        /// Same conversion as the measured value above, stored in ValoreMisuratoMetodoDiretto; a
        /// null EditValue becomes 0.
        /// </summary>
        private void SeValoreMisuraPa_EditValueChanged(object sender, EventArgs e)
        {
            this._hasChanges = true;

            this.rapportoClone.MetodoControlloEvacuazione.ValoreMisuratoMetodoDiretto = Convert.ToDouble(this.seValoreMisuraPa.EditValue);
        }

        /// <summary>
        /// Writes the reference value into ValoreCalcolatoRiferimento with the same null-to-0
        /// conversion.
        /// </summary>
        private void SeValoreRifeimentoC02_EditValueChanged(object sender, EventArgs e)
        {
            this._hasChanges = true;

            this.rapportoClone.MetodoControlloEvacuazione.ValoreCalcolatoRiferimento = Convert.ToDouble(this.seValoreRifeimentoC02.EditValue);
        }

        /// <summary>
        /// The method-of-control sub-control's changes only set the flag; nothing is copied from
        /// its event args.
        /// </summary>
        private void ctrlMetodoDiControllo_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            this._hasChanges = true;
        }

        #endregion

        #region METODI PER LA MODIFICA DEI DATI

        /// <summary>
        /// Metodo generico per settare la modifica dei dati partendo dal figlio dovuto alla creazione di nuove sezioni
        /// </summary>
        private void ctrlSezioneGenerica_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Neither sender nor the args are read, so the page cannot tell which section changed,
            // only that one did.
            this._hasChanges = true;
        }

        /// <summary>
        /// Unlike the handlers above, this one assigns the value before setting the flag. When
        /// nothing throws, both orders leave the same state.
        /// </summary>
        private void TxtNomeUtilizzatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.Dati.NomeUtilizzatore = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        private void TxtCognomeUtilizzatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.Dati.CognomeUtilizzatore = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        /// <summary>
        /// The operator's mobile number goes into SintesiRisultati.TelefonoCellulareDitta, read
        /// from the sending TextEdit.
        /// </summary>
        private void TxtCellulareOperatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.SintesiRisultati.TelefonoCellulareDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        private void TxtTelefonoOperatore_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.SintesiRisultati.TelefonoDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        /// <summary>
        /// The street number is kept as text, so values such as "12/B" pass through unchanged.
        /// </summary>
        private void TxtNumeroCivicoOperatore_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.SintesiRisultati.NumeroCivicoDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        private void TxtIndirizzoOperatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.SintesiRisultati.IndirizzoDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        private void TxtFaxOperatore_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.SintesiRisultati.FaxDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        /// <summary>
        /// The VAT number is copied as typed; nothing here checks its length or format.
        /// </summary>
        private void TxtPartitaIvaOperatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.SintesiRisultati.PartitaIvaDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;
            this._hasChanges = true;
        }

        private void TxtCodiceFiscaleOperatore_EditValueChanged(object sender, EventArgs e)
        {

            // Unlike its neighbours, which write ...Ditta fields, this stores into
            // SintesiRisultati.CodiceFiscaleOperatore.
            this.rapportoClone.SintesiRisultati.CodiceFiscaleOperatore = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        private void TxtRagioneSocialeOperatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.SintesiRisultati.RagioneSocialeDitta = ((DevExpress.XtraEditors.TextEdit)sender).Text;


            this._hasChanges = true;
        }

        private void TxtNomeOperatore_EditValueChanged(object sender, EventArgs e)
        {

            this.rapportoClone.SintesiRisultati.NomeOperatore = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        private void TxtCognomeOperatore_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.SintesiRisultati.CognomeOperatore = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            this._hasChanges = true;
        }

        /// <summary>
        /// The memo's text becomes GiudizioRTV.Motivazione. It is read from the memo field, not
        /// from sender.
        /// </summary>
        private void MemoNoteIntegrative_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.GiudizioRTV.Motivazione = this.memoNoteIntegrative.Text;

            this._hasChanges = true;
        }

        /// <summary>
        /// The year field is editable only while the box is checked. Unchecking sets its EditValue
        /// to null to clear it. Checking unchecks chkNessunDocumento, whose handler then does
        /// nothing because that box is now unchecked, so the two handlers cannot call each other in
        /// a loop.
        /// </summary>
        private void chkAnno_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAnnoInstallazione.Enabled = this.chkAnno.Checked;
            if (!this.chkAnno.Checked)
                this.txtAnnoInstallazione.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Same pattern for the project details: the field follows the box, an unchecked box clears
        /// it, and a checked box turns off chkNessunDocumento.
        /// </summary>
        private void chkProgetto_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDatiProgetto.Enabled = this.chkProgetto.Checked;
            if (!this.chkProgetto.Checked)
                this.txtDatiProgetto.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Controls the conformity-with-attachments field; checking it also clears the "no
        /// document" choice.
        /// </summary>
        private void chkConformitaConAllegati_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDichiarazioneConformitaConAlOb.Enabled = this.chkConformitaConAllegati.Checked;
            if (!this.chkConformitaConAllegati.Checked)
                this.txtDichiarazioneConformitaConAlOb.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Controls the conformity-without-attachments field in the same way.
        /// </summary>
        private void chkConformitaSenzaAllegati_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDichiarazioneConformitaNoAlOb.Enabled = this.chkConformitaSenzaAllegati.Checked;
            if (!this.chkConformitaSenzaAllegati.Checked)
                this.txtDichiarazioneConformitaNoAlOb.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Controls the correspondence-declaration field in the same way.
        /// </summary>
        private void chkRispondenzaConAllegati_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDichiarazioneRispondenzaConAlOb.Enabled = this.chkRispondenzaConAllegati.Checked;
            if (!this.chkRispondenzaConAllegati.Checked)
                this.txtDichiarazioneRispondenzaConAlOb.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Controls the results-sheet field in the same way.
        /// </summary>
        private void chkSchedaRisultati_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSchedaPresentazioneRisultati.Enabled = this.chkSchedaRisultati.Checked;
            if (!this.chkSchedaRisultati.Checked)
                this.txtSchedaPresentazioneRisultati.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Controls the free "other" field in the same way.
        /// </summary>
        private void chkAltro_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAltroDatiImpianto.Enabled = this.chkAltro.Checked;
            if (!this.chkAltro.Checked)
                this.txtAltroDatiImpianto.EditValue = null;
            else
                this.chkNessunDocumento.Checked = false;
        }

        /// <summary>
        /// Checking this box unchecks all seven document boxes, chkAnno included. Each box whose
        /// CheckedChanged handler is attached then disables and clears its own field. Their
        /// handlers only touch this box when they become checked, so no loop arises. For example,
        /// with chkProgetto and chkAltro checked, checking this box clears txtDatiProgetto and
        /// txtAltroDatiImpianto. Unchecking this box changes nothing else.
        /// </summary>
        private void chkNessunDocumento_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkNessunDocumento.Checked)
            {
                this.chkSchedaRisultati.Checked = false;
                this.chkRispondenzaConAllegati.Checked = false;
                this.chkProgetto.Checked = false;
                this.chkConformitaSenzaAllegati.Checked = false;
                this.chkConformitaConAllegati.Checked = false;
                this.chkAltro.Checked = false;
                this.chkAnno.Checked = false;
            }
        }

        /// <summary>
        /// Reads txtTipoUtilizzoImpianto directly rather than sender, so the stored text is that
        /// editor's, whichever control raised the event.
        /// </summary>
        private void txtUtilizzoImpianto_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.TipoUtilizzoImpianto = this.txtTipoUtilizzoImpianto.Text;
            this._hasChanges = true;
        }

        private void txtAlimentatoDa_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.Alimentazione = this.txtAlimentatoDa.Text;
            this._hasChanges = true;
        }

        /// <summary>
        /// The installation year is kept as text; no numeric parsing or range check happens here.
        /// </summary>
        private void txtAnnoInstallazione_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.AnnoInstallazione = this.txtAnnoInstallazione.Text;
            this._hasChanges = true;
        }

        /// <summary>
        /// When chkProgetto is unchecked, this field's EditValue is set to null; the text copied
        /// here is then whatever the cleared editor reports.
        /// </summary>
        private void txtDatiProgetto_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.Progetto = this.txtDatiProgetto.Text;
            this._hasChanges = true;
        }

        private void txtDichiarazioneConformitaConAlOb_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.DichiarazioneConformitaConAllegati = this.txtDichiarazioneConformitaConAlOb.Text;
            this._hasChanges = true;
        }

        private void txtDichiarazioneConformitaNoAlOb_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.DichiarazioneConformitaNoAllegati = this.txtDichiarazioneConformitaNoAlOb.Text;
            this._hasChanges = true;
        }

        private void txtDichiarazioneRispondenzaConAlOb_EditValueChanged(object sender, EventArgs e)
        {
            // The field name ends in ConAlOb, but the value is stored in
            // Dati.DichiarazioneRispondenza.
            this.rapportoClone.Dati.DichiarazioneRispondenza= this.txtDichiarazioneRispondenzaConAlOb.Text;
            this._hasChanges = true;
        }

        private void txtSchedaPresentazioneRisultati_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.SchedaPresentazioneRisultati = this.txtSchedaPresentazioneRisultati.Text;
            this._hasChanges = true;
        }

        private void txtAltroDatiImpianto_EditValueChanged(object sender, EventArgs e)
        {
            this.rapportoClone.Dati.Altro = this.txtAltroDatiImpianto.Text;
            this._hasChanges = true;
        }

        /// <summary>
        /// Order matters here. The presence flag is stored first, and the section is enabled or
        /// disabled from that stored value. Only when the box is unchecked is the section's data
        /// emptied with Svuota and then passed back through SetData, so the disabled section shows
        /// the emptied values instead of the old ones. Checking the box again re-enables the
        /// section but restores nothing.
        /// </summary>
        private void chkApparecchiTipoBATiraggioNaturale_CheckedChanged(object sender, EventArgs e)
        {
            this.rapportoClone.PresenzaApparecchiTipoBTiraggioNaturale = this.chkApparecchiTipoBATiraggioNaturale.Checked;
            this.ctrlSezione_2_3_3_a.SetAbilitazione(this.rapportoClone.PresenzaApparecchiTipoBTiraggioNaturale);
            if (!this.rapportoClone.PresenzaApparecchiTipoBTiraggioNaturale)
            {
                this.rapportoClone.ApparecchiTipoBTiraggioNaturale.Svuota();
                this.ctrlSezione_2_3_3_a.SetData(this.rapportoClone.ApparecchiTipoBTiraggioNaturale);
            }
            this._hasChanges = true;
        }

        /// <summary>
        /// Same steps as the natural-draught box above, applied to
        /// PresenzaApparecchiTipoBCVentilatore, ApparecchiTipoBCVentilatore and section 2_3_3_b.
        /// </summary>
        private void chkApparecchiDiTipoBCMunitiVentilatore_CheckedChanged(object sender, EventArgs e)
        {
            this.rapportoClone.PresenzaApparecchiTipoBCVentilatore = this.chkApparecchiDiTipoBCMunitiVentilatore.Checked;
            this.ctrlSezione_2_3_3_b.SetAbilitazione(this.rapportoClone.PresenzaApparecchiTipoBCVentilatore);
            if (!this.rapportoClone.PresenzaApparecchiTipoBCVentilatore)
            {
                this.rapportoClone.ApparecchiTipoBCVentilatore.Svuota();
                this.ctrlSezione_2_3_3_b.SetData(this.rapportoClone.ApparecchiTipoBCVentilatore);
            }
            this._hasChanges = true;
        }

        #endregion


    }


}
