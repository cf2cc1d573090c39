#nullable disable warnings
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common.Enums;
using Praticus.Resources;
using Praticus.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Praticus.PrestazioniCEI648
{
    /// <summary>
    /// Implementazione View del controllo per la modifica dei dati di un'unità abitativa
    /// </summary>
    public partial class CtrlUnitaAbitativa : CtrlBasePraticus
    {
        private bool isModificata;
        #region Variabili
        /// <summary>
        /// Unità abitativa da modificare
        /// </summary>
        private UnitaAbitativa unitaAbitativa = null;
        /// <summary>
        /// Clone dell'unità abitativa da utilizzare per le modifiche
        /// </summary>
        private UnitaAbitativa unitaAbitativaClone = null;
        /// <summary>
        /// Stato di sola lettura impostato dal chiamante
        /// </summary>
        private bool readOnly = false;
        #endregion

        /// <summary>
        /// Costruttore del controllo
        /// </summary>
        public CtrlUnitaAbitativa()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlUnitaAbitativa;

            InitImageList();

            // The scroll area's minimum size equals the inner panel's size, so scrollbars appear
            // when the control is smaller than the layout.
            xtraScrollableControl.AutoScrollMinSize = new Size(pnlBackDatiGenerali.Width, pnlBackDatiGenerali.Height);
        }

        /// <summary>
        /// Metodo di inizializzazione dati
        /// </summary>
        /// <param name="obj">oggetto inizializzazione</param>
        public override void SetData(object obj)
        {
            // Only an UnitaAbitativa loads data. A Documento is just stored in po, and any other
            // object is ignored.
            if (obj is UnitaAbitativa)
            {
                unitaAbitativa = obj as UnitaAbitativa;
                // Edits go to a clone, so the original stays untouched until Commit. Rollback can
                // restore the original by copying it back over the clone.
                unitaAbitativaClone = (UnitaAbitativa)unitaAbitativa.Clone();
                LoadData();
            }
            else if (obj is Common.Documento)
            {
                po = obj as Common.Documento;

                isModificata = false;
            }
        }

        /// <summary>
        /// Metodo di salvataggio dei dati modificati sul documento
        /// </summary>
        public override void Commit()
        {
            base.Commit();
            // The base commit runs first, then the clone's values are copied into the original
            // object that was passed to SetData.
            unitaAbitativa.Copy(unitaAbitativaClone);
        }

        /// <summary>
        /// Metodo di ripristino dati originali
        /// </summary>
        public override void Rollback()
        {
            // This is the reverse of Commit: the original overwrites the clone, and the panel is
            // reloaded from it.
            unitaAbitativaClone.Copy(unitaAbitativa);
            LoadData();
            isModificata = false;
        }

        /// <summary>
        /// Imposta il controllo in sola lettura
        /// </summary>
        public override bool ReadOnly { set { readOnly = value; base.ReadOnly = value; } }

        /// <summary>
        /// Carica le icone dei livelli e degli errori
        /// </summary>
        private void InitImageList()
        {
            // The order of these images is significant. Level items 0, 1 and 2 in
            // cmbLivelloProgetto pick their image by this index, so Livello1 must stay at index 0.
            imageListLivelli.Images.Clear();
            imageListLivelli.Images.Add(ResElettricoV3.Livello1);
            imageListLivelli.Images.Add(ResElettricoV3.Livello2);
            imageListLivelli.Images.Add(ResElettricoV3.Livello3);

            imageListEsito.Images.Clear();
            imageListEsito.Images.Add(ResElettricoV3.Errore);
            imageListEsito.Images.Add(ResElettricoV3.InCorrezione);
        }

        /// <summary>
        /// Carica i dati da visualizzare nella view dell'unità abitativa
        /// </summary>
        public override void LoadData()
        {
            SetEnable();
            //Blocco gli eventi per avere il refresh corretto nei grafici a posteriori
            repDotazionePresente.CheckedChanged -= repDotazionePresente_CheckedChanged;
            cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndexChanged -= cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged;
            seLampadeEmergenza.EditValueChanged -= seLampadeEmergenza_EditValueChanged;
            seSezioneMontante.EditValueChanged -= seSezioneMontante_EditValueChanged;
            cmbContinuitaServizio.SelectedIndexChanged -= cmbContinuitaServizio_SelectedIndexChanged;
            cmbInterruttoreGeneralePresente.SelectedIndexChanged -= cmbInterruttoreGeneralePresente_SelectedIndexChanged;
            cmbDimensionamentoImpianto.SelectedIndexChanged -= cmbDimensionamentoImpianto_SelectedIndexChanged;
            seNumeroCircuiti.EditValueChanged -= seNumeroCircuiti_EditValueChanged;
            repArea.EditValueChanged -= repArea_EditValueChanged;
            repNumero.EditValueChanged -= repNumero_EditValueChanged;
            repTipoVano.SelectedIndexChanged -= repTipoVano_SelectedIndexChanged;
            sePreseTelDati.EditValueChanged -= sePreseTelDati_EditValueChanged;
            cmFirmaVerifica.EditValueChanged -= CmFirmaVerifica_EditValueChanged;

            //Trasferisco i dati sui controlli
            ///pnlDettagliUnitaAbitativa
            cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndex = unitaAbitativaClone.RifacimentoIncompatibileImpiantoCondominialeEsistente ? 1 : 0;
            seAreaTotale.EditValue = unitaAbitativaClone.Area;
            seLampadeEmergenza.EditValue = unitaAbitativaClone.NumeroLampadeEmergenza;
            seSezioneMontante.EditValue = unitaAbitativaClone.SezioneMontante;
            cmbContinuitaServizio.SelectedIndex = unitaAbitativaClone.GarantitaContinuitaServizio ? 1 : 0;
            cmbInterruttoreGeneralePresente.SelectedIndex = unitaAbitativaClone.InterruttoreGeneralePresente ? 1 : 0;
            seNumeroCircuiti.EditValue = unitaAbitativaClone.NumeroCircuitiPresenti;
            sePreseTelDati.EditValue = unitaAbitativaClone.NumeroPreseTelefonoDati;
            cmFirmaVerifica.EditValue = unitaAbitativaClone.FirmaResponsabileTecnico ? 1 : 0;
            // The combo indexes must match the items set in the designer (0 "Non definito", 1
            // "fino a 3kW", 2 "≥ 6kW") and the reverse mapping in
            // cmbDimensionamentoImpianto_SelectedIndexChanged. Any value other than FINO_A_3 or
            // OLTRE_6 shows as index 0.
            switch (unitaAbitativaClone.PotenzaDimensionamento)
            {
                case DimensionamentoCircuiti.FINO_A_3:
                    cmbDimensionamentoImpianto.SelectedIndex = 1;
                    break;
                case DimensionamentoCircuiti.OLTRE_6:
                    cmbDimensionamentoImpianto.SelectedIndex = 2;
                    break;
                default:
                case DimensionamentoCircuiti.NON_DEFINITO:
                    cmbDimensionamentoImpianto.SelectedIndex = 0;
                    break;
            }

            //pnlDotazioniUnitaAbitativa
            gridCtrlDotazioni.DataSource = null;
            gridCtrlDotazioni.DataSource = unitaAbitativaClone.ListaDotazioni;

            //pnlDotazioniDomotiche
            gridCtrlDomotica.DataSource = null;
            gridCtrlDomotica.DataSource = unitaAbitativaClone.ListaDomotica;

            //pnldettagliAmbienti
            gridCtrlDettagliVani.DataSource = null;
            gridCtrlDettagliVani.DataSource = unitaAbitativaClone.ListaVani;

            // Results are recomputed once, after the grids are bound and before the handlers come
            // back. This way area and level reflect the loaded data without triggering any
            // handler.
            RefreshRisultati();

            //Riattivo gli eventi dei controlli       
            repDotazionePresente.CheckedChanged += repDotazionePresente_CheckedChanged;
            cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndexChanged += cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged;
            seLampadeEmergenza.EditValueChanged += seLampadeEmergenza_EditValueChanged;
            seSezioneMontante.EditValueChanged += seSezioneMontante_EditValueChanged;
            cmbContinuitaServizio.SelectedIndexChanged += cmbContinuitaServizio_SelectedIndexChanged;
            cmbInterruttoreGeneralePresente.SelectedIndexChanged += cmbInterruttoreGeneralePresente_SelectedIndexChanged;
            cmbDimensionamentoImpianto.SelectedIndexChanged += cmbDimensionamentoImpianto_SelectedIndexChanged;
            seNumeroCircuiti.EditValueChanged += seNumeroCircuiti_EditValueChanged;
            repArea.EditValueChanged += repArea_EditValueChanged;
            repNumero.EditValueChanged += repNumero_EditValueChanged;
            repTipoVano.SelectedIndexChanged += repTipoVano_SelectedIndexChanged;
            sePreseTelDati.EditValueChanged += sePreseTelDati_EditValueChanged;
            cmFirmaVerifica.EditValueChanged += CmFirmaVerifica_EditValueChanged;



            // The load itself never counts as a change, even though the steps above assign values.
            isModificata = false;
            // Each load reapplies the read-only state last set by the caller.
            ReadOnly = readOnly;
        }

        private void CmFirmaVerifica_EditValueChanged(object sender, EventArgs e)
        {
            // The item values of cmFirmaVerifica are 0 ("Professionista") and 1 ("Responsabile
            // tecnico"). Any value other than 0 means the technical manager signs.
            int a = (int)this.cmFirmaVerifica.EditValue;
            if (a == 0)
                unitaAbitativaClone.FirmaResponsabileTecnico = false;
            else
                unitaAbitativaClone.FirmaResponsabileTecnico = true;
        }

        private void SetEnable()
        {
            // Until the assisted evaluation has been confirmed once, every input, grid and
            // add/remove button stays disabled. Only btnWizard remains usable, so the data can
            // only be started through the wizard.
            if (!unitaAbitativaClone.WizardCompilato)
            {
                cmbDimensionamentoImpianto.Enabled = false;
                cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Enabled = false;
                cmbInterruttoreGeneralePresente.Enabled = false;
                cmbContinuitaServizio.Enabled = false;
                seSezioneMontante.Enabled = false;
                seNumeroCircuiti.Enabled = false;
                seLampadeEmergenza.Enabled = false;
                sePreseTelDati.Enabled = false;

                gridCtrlDettagliVani.Enabled = false;
                btnAddVano.Enabled = false;
                btnDelVano.Enabled = false;

                gridCtrlDotazioni.Enabled = false;

                gridCtrlDomotica.Enabled = false;
                btnAggiungiDomotica.Enabled = false;
                btnEliminaDomotica.Enabled = false;
                btnWizardVerifiche.Enabled = false;
            }
            else
            {
                cmbDimensionamentoImpianto.Enabled = true;
                cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Enabled = true;
                cmbInterruttoreGeneralePresente.Enabled = true;
                cmbContinuitaServizio.Enabled = true;
                seSezioneMontante.Enabled = true;
                seNumeroCircuiti.Enabled = true;
                seLampadeEmergenza.Enabled = true;
                sePreseTelDati.Enabled = true;

                gridCtrlDettagliVani.Enabled = true;
                btnAddVano.Enabled = true;
                btnDelVano.Enabled = true;

                gridCtrlDotazioni.Enabled = true;

                gridCtrlDomotica.Enabled = true;
                btnAggiungiDomotica.Enabled = true;
                btnEliminaDomotica.Enabled = true;
                btnWizardVerifiche.Enabled = true;
            }
        }

        /// <summary>
        /// Effettua il refresh del riepilogo area totale e del livello
        /// </summary>
        public void RefreshRisultati()
        {
            // PostEditor writes the value still being typed in the rooms grid into its Vano.
            // Without it, CalcolaArea would sum the old cell value and the total would lag one
            // edit behind.
            gridViewDettagliVani.PostEditor();
            unitaAbitativaClone.CalcolaArea();
            seAreaTotale.EditValue = unitaAbitativaClone.Area;

            var liv = unitaAbitativaClone.CalcolaLivello();
            // The EditValue numbers are the values of cmbLivelloProgetto's items. Items 0, 1 and 2
            // use images 0, 1 and 2 of imageListLivelli. Any level not listed here, including
            // UNDEFINED, shows value 3, "Nessun livello", which has no image.
            switch (liv)
            {
                case EnumLivelliPrestazione64_8V3.LIVELLO_1:
                    cmbLivelloProgetto.EditValue = 0;
                    break;
                case EnumLivelliPrestazione64_8V3.LIVELLO_2:
                    cmbLivelloProgetto.EditValue = 1;
                    break;
                case EnumLivelliPrestazione64_8V3.LIVELLO_3:
                    cmbLivelloProgetto.EditValue = 2;
                    break;
                case EnumLivelliPrestazione64_8V3.UNDEFINED:
                default:
                    cmbLivelloProgetto.EditValue = 3;
                    break;
            }
        }

        /// <summary>
        /// restituisce il dettaglio attualmente selezionato nella griglia delle domotiche
        /// </summary>
        /// <returns></returns>
        private Dettaglio GetDettaglioSelezionato()
        {
            Dettaglio dettaglio = null;
            //Ricavo la selezione attuale
            int[] righe = gridViewDomotica.GetSelectedRows();
            // Only the first selected row is used. With no selection, or when that row is a group
            // row, the method returns null.
            if (righe != null && righe.Length > 0)
            {
                //Se è una riga gruppo non faccio nulla,
                if (!gridViewDomotica.IsGroupRow(righe[0]))
                {
                    //recupero la riga corrente                        
                    dettaglio = gridViewDomotica.GetRow(righe[0]) as Dettaglio;
                }
            }
            return dettaglio;
        }

        /// <summary>
        /// restituisce il vano attualmente selezionato nella griglia
        /// </summary>
        /// <returns></returns>
        private Vano GetVanoSelezionato()
        {
            Vano vano = null;
            //Ricavo la selezione attuale
            int[] righe = gridViewDettagliVani.GetSelectedRows();
            // Only the first selected row is used. With no selection, or when that row is a group
            // row, the method returns null.
            if (righe != null && righe.Length > 0)
            {
                //Se è una riga gruppo non faccio nulla,
                if (!gridViewDettagliVani.IsGroupRow(righe[0]))
                {
                    //recupero la riga corrente                        
                    vano = gridViewDettagliVani.GetRow(righe[0]) as Vano;
                }
            }
            return vano;
        }

        /// <summary>
        /// evento per aggiungere un nuovo ambiente dal pulsante +
        /// </summary>
        private void btnAddVano_Click(object sender, EventArgs e)
        {
            // The new room is appended to the clone's list, and RefreshDataSource makes the grid
            // show it. The recalculation includes it in the total area.
            unitaAbitativaClone.ListaVani.Add(new Vano());
            gridCtrlDettagliVani.RefreshDataSource();
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// evento per eliminare l'ambiente selezionato dal pulsante -
        /// </summary>
        private void btnDelVano_Click(object sender, EventArgs e)
        {

            Vano vano = GetVanoSelezionato();
            if (vano != null)
            {
                // Removal happens only after the user confirms.
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare l'ambiente selezionato?", false) == DialogResult.Yes)
                {
                    bool bRes = unitaAbitativaClone.ListaVani.Remove(vano);
                    gridCtrlDettagliVani.RefreshDataSource();
                    RefreshRisultati();
                }
                isModificata = true;
            }
        }

        /// <summary>
        /// evento per aggiungere una nuova dotazione dal pulsante +
        /// </summary>
        private void btnAggiungiDomotica_Click(object sender, EventArgs e)
        {
            // New equipment starts as present and editable, so the level recalculated just below
            // already counts it.
            Dettaglio nuovoDettaglio = new Dettaglio(StringhePrestazioni.DescrizioneDispositivo)
            {
                Modificabile = true,
                Presente = true
            };
            unitaAbitativaClone.ListaDomotica.Add(nuovoDettaglio);
            gridCtrlDomotica.RefreshDataSource();
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// evento per eliminare la dotazione domotica selezionata dal pulsante -
        /// </summary>
        private void btnEliminaDomotica_Click(object sender, EventArgs e)
        {
            Dettaglio dettaglio = GetDettaglioSelezionato();

            // Only rows marked Modificabile can be removed. Rows added through
            // btnAggiungiDomotica_Click are always created that way.
            if (dettaglio != null && dettaglio.Modificabile)
            {
                if (Praticus.Global.Core.ManageMessage.Question(StringhePrestazioni.QEliminareApparecchiatura, false) == DialogResult.Yes)
                {
                    bool bRes = unitaAbitativaClone.ListaDomotica.Remove(dettaglio);
                    gridCtrlDomotica.RefreshDataSource();
                    RefreshRisultati();
                }
                isModificata = true;
            }
        }

        /// <summary>
        /// handler per l'evento della check box delle dotazioni, aggiorna il livello raggiunto
        /// </summary>
        private void repDotazionePresente_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires while the check editor is still active. PostEditor pushes the
            // new Presente value into the row first, so the level is calculated on the updated
            // state.
            bool postSuccessful = gridViewDotazioni.PostEditor();
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per l'evento della check box delle domotiche, aggiorna il livello raggiunto
        /// </summary>
        private void repDomoticaPresente_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the new Presente value into the row first, so the level is
            // calculated on the updated state.
            bool postSuccessful = gridViewDomotica.PostEditor();
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del focus sulla riga della griglia delle domotiche    e successivo aggiornamento controllo modificabile
        /// </summary>
        private void gridViewDomotica_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The description cell is editable only for modifiable rows. With no usable row
            // selected, editing is turned off.
            Dettaglio dettaglio = GetDettaglioSelezionato();
            if (dettaglio != null)
                gridColumn1.OptionsColumn.AllowEdit = dettaglio.Modificabile;
            else
                gridColumn1.OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// handler per il cambiamento del valore nella combo box "Impianti TV, citofono e videocit. non compatibili"
        /// </summary>
        private void cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "Si" item. Any other index, including -1 for no selection, means
            // false.
            unitaAbitativaClone.RifacimentoIncompatibileImpiantoCondominialeEsistente = cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndex == 1;
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nella combo box "continuità servizio garantita"
        /// </summary>
        private void cmbContinuitaServizio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "Si" item. Any other index means false.
            unitaAbitativaClone.GarantitaContinuitaServizio = cmbContinuitaServizio.SelectedIndex == 1;
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nel numeric edit "numero lampade emergenza"
        /// </summary>
        private void seLampadeEmergenza_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit has a maximum of 100 and an N0 mask, so the decimal value converts to
            // int without loss of range.
            unitaAbitativaClone.NumeroLampadeEmergenza = (int)seLampadeEmergenza.Value;
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nel numeric edit "sezione montante"
        /// </summary>
        private void seSezioneMontante_EditValueChanged(object sender, EventArgs e)
        {
            // The mask is N1, so one decimal place is kept when converting to double.
            unitaAbitativaClone.SezioneMontante = (double)seSezioneMontante.Value;
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nella combo box "unita' fornita di interruttore generale"
        /// </summary>
        private void cmbInterruttoreGeneralePresente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "Si" item. Any other index means false.
            unitaAbitativaClone.InterruttoreGeneralePresente = cmbInterruttoreGeneralePresente.SelectedIndex == 1;
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nella combo box "potenza impianto"
        /// </summary>
        private void cmbDimensionamentoImpianto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // There is no default branch. An index outside 0 to 2 leaves PotenzaDimensionamento
            // unchanged but still triggers a recalculation.
            switch (cmbDimensionamentoImpianto.SelectedIndex)
            {
                case 0:
                    unitaAbitativaClone.PotenzaDimensionamento = DimensionamentoCircuiti.NON_DEFINITO;
                    break;

                case 1:
                    unitaAbitativaClone.PotenzaDimensionamento = DimensionamentoCircuiti.FINO_A_3;
                    break;

                case 2:
                    unitaAbitativaClone.PotenzaDimensionamento = DimensionamentoCircuiti.OLTRE_6;
                    break;
            }
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nel numeric edit "numero circuiti presenti"
        /// </summary>
        private void seNumeroCircuiti_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit has a maximum of 100 and an N0 mask, so the cast to int keeps the
            // value in range.
            unitaAbitativaClone.NumeroCircuitiPresenti = (int)seNumeroCircuiti.Value;
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per il cambiamento del valore nel numeric edit "numero prese telefono e/o dati"
        /// </summary>
        private void sePreseTelDati_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit has a maximum of 100 and an N0 mask, so the cast to int keeps the
            // value in range.
            unitaAbitativaClone.NumeroPreseTelefonoDati = (int)sePreseTelDati.Value;
            RefreshRisultati();
            isModificata = true;
        }


        /// <summary>
        /// handler per l'evento della cambio dati della colonna aree in dettaglio vano
        /// </summary>
        private void repArea_EditValueChanged(object sender, EventArgs e)
        {
            // The cell value is not read here. RefreshRisultati posts the active editor before
            // recalculating.
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per l'evento della cambio dati della colonna numeri in dettaglio vano
        /// </summary>
        private void repNumero_EditValueChanged(object sender, EventArgs e)
        {
            // The cell value is not read here. RefreshRisultati posts the active editor before
            // recalculating.
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// handler per l'evento della cambio dati della combobox in dettaglio vano
        /// </summary>
        private void repTipoVano_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cell value is not read here. RefreshRisultati posts the active editor before
            // recalculating.
            RefreshRisultati();
            isModificata = true;
        }

        /// <summary>
        /// evento per pulsanti verifica livello - apre FrmVerifiche
        /// </summary>
        private void btnWizardVerifiche_Click(object sender, EventArgs e)
        {
            using (FrmVerifiche frmVerifiche = new FrmVerifiche())
            {
                // The dialog works directly on the clone. The panel reloads only on OK, so an edit
                // made in the dialog and then cancelled is not redisplayed until the next load.
                frmVerifiche.SetData(unitaAbitativaClone);
                if (frmVerifiche.ShowDialog() == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        /// <summary>
        /// evento per pulsante wizard dimensionamento - apre FrmWizardCEI648
        /// </summary>
        private void btnWizard_Click(object sender, EventArgs e)
        {
            using (Wizard.FrmWizardCEI648 frmWizard = new Wizard.FrmWizardCEI648())
            {
                frmWizard.SetData(unitaAbitativaClone);

                DialogResult res = frmWizard.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // WizardCompilato is set only when the wizard is confirmed with OK. LoadData
                    // then runs SetEnable, which unlocks the inputs. Cancelling leaves the clone's
                    // flag unchanged.
                    unitaAbitativaClone.WizardCompilato = true;
                    LoadData();
                }
            }
        }
    }
}
