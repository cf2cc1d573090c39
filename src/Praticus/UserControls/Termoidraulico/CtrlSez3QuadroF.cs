/*
 * Edits section 3, frame F of a DatiAllegatiCIG: a grid of appliance rows, a grid of per-location
 * ventilation/aeration totals, and check boxes, combos and spin edits that each map to one
 * property of dati.QuadroF. Both grids are rebuilt from dati.QuadroF together with the current
 * certificazione, so SetData must receive the CertificazioneImpiantoGAS before the
 * DatiAllegatiCIG, because LoadData runs as soon as the data arrives. LoadData detaches the change
 * handlers, copies the model into the controls, then reattaches the handlers. From then on, each
 * handler writes its control's value straight back into dati.QuadroF. The add, remove, details and
 * duplicate buttons change RiferimentoMaterialePratica objects and then reload both grids.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Forms;
using Praticus.Properties;
using Praticus.Resources;
using System;
using System.Windows.Forms;
using static Praticus.Common.Termoidraulico.TabelleGas.QuadroF;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlSez3QuadroF : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true after any add, remove, detail or duplicate action, and reset to false at the
        /// end of LoadData. Plain field edits do not set it.
        /// </summary>
        private bool haModificato;
        /// <summary>
        /// Model being edited. It stays null until SetData receives a DatiAllegatiCIG, so no
        /// handler may run before that.
        /// </summary>
        private DatiAllegatiCIG dati = null;

        public CtrlSez3QuadroF()
        {
            InitializeComponent();

            HelpFile = HelpFiles.DatiAllegatiCIGAEEG;
        }

        #region metodi virtuali

        /// <summary>
        /// Dispatches on the runtime type of obj. Only a DatiAllegatiCIG triggers a reload. A
        /// DocManager or a certification is just stored. Any other type is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DatiAllegatiCIG)
            {
                dati = obj as DatiAllegatiCIG;
                // Reads certificazione, so a certification supplied after this call is not
                // reflected until the next LoadData.
                LoadData();
            }
            else
            if (obj is DocManager)
            {
                docManager = obj as DocManager;

                // Takes the document from the manager at this moment. A later change of document
                // in the manager is not seen here.
                po = (docManager).Documento;
            }
            else
            if (obj is CertificazioneImpiantoGAS)
            {
                certificazione = (obj as CertificazioneImpiantoGAS);
            }
        }

        public override void LoadData()
        {
            // Handlers come off first, so the assignments below do not write the loaded values
            // back into dati.QuadroF while they are being shown.
            UnSetEvent();

            LoadDataQuadroF();

            chkLocAerabili.Checked = dati.QuadroF.LocaliAerabiliC;
            chkAppInstallateCE.Checked = dati.QuadroF.ApparecchiatureCE;
            chkPosatiMancanzaFiamma.Checked = dati.QuadroF.PianiCotturaPosatiDispositivoControllo;
            chkPreesistentiMancanzaFiamma.Checked = dati.QuadroF.PianiCotturaEsistentiDispositivoControllo;

            chkCappaElettrovettore.Checked = dati.QuadroF.PresenteCappaFlussoForzato;
            // The enum value is used directly as the combo index. Index 0 is "camino singolo" and
            // 1 is "diretta all'esterno", so the enum order must match the item order set in the
            // designer.
            cmbTipoAerazioneForzata.SelectedIndex = (int)dati.QuadroF.TipoCappaFlussoForzato;
            chkCappaNaturale.Checked = dati.QuadroF.PresenteCappaFlussoNaturale;
            cmbTipoAerazioneNaturale.SelectedIndex = (int)dati.QuadroF.TipoCappaFlussoNaturale;
            chkAerazioneCotturaDiretta.Checked = dati.QuadroF.AperturaAerazioneVersoEsternoCotturaPresente;
            // The spin edits hold decimal values. Their handlers convert back with (double)Value,
            // so a value such as 12.5 round-trips unchanged.
            seAerazioneDiretta.EditValue = dati.QuadroF.AperturaAerazioneVersoEsternoCottura;
            chkVentilazioneCottura.Checked = dati.QuadroF.VMCCotturaPresente;
            txtAltroApparecchio.Text = dati.QuadroF.AltroApparecchiCottura;

            chkAerazioneTipoADiretta.Checked = dati.QuadroF.AperturaAerazioneVersoEsternoTipoAPresente;
            seAerazioneTipoADiretta.EditValue = dati.QuadroF.AperturaAerazioneVersoEsternoTipoA;
            chkVentilazioneTipoA.Checked = dati.QuadroF.AperturaVentilazioneTipoAPresente;
            seVentilazioneTipoA.EditValue = dati.QuadroF.AperturaVentilazioneTipoA;
            // The Tipo A spin edits are enabled here and in their own check handlers, not in
            // SetCampi.
            seVentilazioneTipoA.Enabled = dati.QuadroF.AperturaVentilazioneTipoAPresente;
            seAerazioneTipoADiretta.Enabled = dati.QuadroF.AperturaAerazioneVersoEsternoTipoAPresente;
            

            chkVentilazioneNonNecessaria.Checked = dati.QuadroF.AperturaVentilazioneNonNecessaria;
            // Items are "", "in basso", "in alto". Index 0 (the blank entry) therefore corresponds
            // to the enum's zero value.
            cmbPosizione.SelectedIndex = (int)dati.QuadroF.AperturaAerazioneEsternoInAlto;

            SetTotaliVentilazioneAerazione();
            // Runs while handlers are still detached, so the enabled states follow the model
            // values just loaded.
            SetCampi();
            SetEvent();

            // Cleared last, because the steps above can run logic that would otherwise count as a
            // change.
            haModificato = false;
        }

        private void LoadDataQuadroF()
        {
            // The rows are computed from the quadro and the certification; they are not stored in
            // the grid. Every change is therefore followed by calling this method again.
            var righe = dati.QuadroF.GetRighe(certificazione as CertificazioneImpiantoGAS);

            gridRigheTabelle5.DataSource = righe;
            gridRigheTabelle5.RefreshDataSource();
            gridViewRigheTabella5.RefreshData();

            // Details, remove and duplicate all act on the focused row, so they are enabled only
            // when at least one row exists. For example, zero rows disables all three.
            btnModificaTab5.Enabled =
            btnrimuoviTab5.Enabled =
            btnDuplicaTab5.Enabled = righe.Count > 0;
        }

        /// <summary>
        /// Keeps the dependent editors in step with their flags. For example, unchecking the
        /// forced-flow hood disables its exhaust-type combo, but the stored type is kept.
        /// </summary>
        private void SetCampi()
        {
            cmbTipoAerazioneForzata.Enabled = dati.QuadroF.PresenteCappaFlussoForzato;
            cmbTipoAerazioneNaturale.Enabled = dati.QuadroF.PresenteCappaFlussoNaturale;

            seAerazioneDiretta.Enabled = dati.QuadroF.AperturaAerazioneVersoEsternoCotturaPresente;
        }

        /// <summary>
        /// Must list the same handler pairs as UnSetEvent. A handler added here without its removal
        /// there would stay attached during LoadData. A handler added twice would fire twice.
        /// </summary>
        private void SetEvent()
        {
            chkLocAerabili.CheckedChanged += ChkLocAerabili_CheckedChanged;
            chkAppInstallateCE.CheckedChanged += ChkAppInstallateCE_CheckedChanged;
            chkPosatiMancanzaFiamma.CheckedChanged += CkMancanzaFiamma_CheckedChanged;
            chkPreesistentiMancanzaFiamma.CheckedChanged += ChkPreesistenti_CheckedChanged;
            chkCappaElettrovettore.CheckedChanged += ChkCappaElettrovettore_CheckedChanged;
            cmbTipoAerazioneForzata.SelectedIndexChanged += CmbTipoAerazioneForzata_SelectedIndexChanged;
            chkCappaNaturale.CheckedChanged += ChkCappaNaturale_CheckedChanged;
            cmbTipoAerazioneNaturale.SelectedIndexChanged += CmbTipoAerazioneNaturale_SelectedIndexChanged;
            chkAerazioneCotturaDiretta.CheckedChanged += ChkAerazioneDiretta_CheckedChanged;
            seAerazioneDiretta.EditValueChanged += SeAerazioneDiretta_EditValueChanged;
            chkVentilazioneCottura.CheckedChanged += ChkAperturaVentilazioneSupAttiva_CheckedChanged;
            cmbPosizione.SelectedIndexChanged += cmbPosizione_SelectedIndexChanged;
            txtAltroApparecchio.EditValueChanged += TxtAltroApparecchio_EditValueChanged;
            chkVentilazioneTipoA.CheckedChanged += ChkAperturaVentilazioneTipoAPresente_CheckedChanged;
            chkAerazioneTipoADiretta.CheckedChanged += ChkAperturaAerazioneVersoEsternoTipoAPresente_CheckedChanged;
            seVentilazioneTipoA.EditValueChanged += SeAperturaVentilazioneTipoA_EditValueChanged;
            seAerazioneTipoADiretta.EditValueChanged += SeAperturaAerazioneVersoEsternoTipoA_EditValueChanged;
        }

        private void UnSetEvent()
        {
            chkLocAerabili.CheckedChanged -= ChkLocAerabili_CheckedChanged;
            chkAppInstallateCE.CheckedChanged -= ChkAppInstallateCE_CheckedChanged;
            chkPosatiMancanzaFiamma.CheckedChanged -= CkMancanzaFiamma_CheckedChanged;
            chkPreesistentiMancanzaFiamma.CheckedChanged -= ChkPreesistenti_CheckedChanged;
            chkCappaElettrovettore.CheckedChanged -= ChkCappaElettrovettore_CheckedChanged;
            cmbTipoAerazioneForzata.SelectedIndexChanged -= CmbTipoAerazioneForzata_SelectedIndexChanged;
            chkCappaNaturale.CheckedChanged -= ChkCappaNaturale_CheckedChanged;
            cmbTipoAerazioneNaturale.SelectedIndexChanged -= CmbTipoAerazioneNaturale_SelectedIndexChanged;
            chkAerazioneCotturaDiretta.CheckedChanged -= ChkAerazioneDiretta_CheckedChanged;
            seAerazioneDiretta.EditValueChanged -= SeAerazioneDiretta_EditValueChanged;
            chkVentilazioneCottura.CheckedChanged -= ChkAperturaVentilazioneSupAttiva_CheckedChanged;
            cmbPosizione.SelectedIndexChanged -= cmbPosizione_SelectedIndexChanged;
            txtAltroApparecchio.EditValueChanged -= TxtAltroApparecchio_EditValueChanged;
            chkVentilazioneTipoA.CheckedChanged -= ChkAperturaVentilazioneTipoAPresente_CheckedChanged;
            chkAerazioneTipoADiretta.CheckedChanged -= ChkAperturaAerazioneVersoEsternoTipoAPresente_CheckedChanged;
            seVentilazioneTipoA.EditValueChanged -= SeAperturaVentilazioneTipoA_EditValueChanged;
            seAerazioneTipoADiretta.EditValueChanged -= SeAperturaAerazioneVersoEsternoTipoA_EditValueChanged;
        }

        /// <summary>
        /// Rebinds the totals grid to a freshly computed list. Every action that changes rows calls
        /// this after LoadDataQuadroF so that the two grids agree.
        /// </summary>
        private void SetTotaliVentilazioneAerazione()
        {
            gridCtrlTotaliVentilazioneEAerazione.DataSource = dati.QuadroF.GetRigheTotaliAerazioneVentilazione(certificazione as CertificazioneImpiantoGAS);
        }

        #endregion

        #region eventi del controllo

        /// <summary>
        /// A new row can only be based on an existing used material. With an empty
        /// MaterialiUtilizzati list, the code shows a warning instead of the dialog.
        /// </summary>
        private void BtnAggiungiSez3QuadroF_Click(object sender, EventArgs e)
        {
            if (certificazione.MaterialiUtilizzati.Count > 0)
            {
                using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();

                    f.SetCtrl(ctrl);
                    // Limits the dialog to the fourth tab, the same setting used by the details
                    // and duplicate actions.
                    ctrl.SetAbilitazioneTab(false, false, false, true, false);

                    var riferimento = new RiferimentoMaterialePratica(true);

                    // The reference is flagged for this section before the dialog opens, so the
                    // dialog already treats it as a frame F entry.
                    riferimento.InSez3FAllegatiCIG = true;
                    riferimento.Materiale = new MaterialePratica(string.Empty);

                    f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    f.SetData(certificazione);
                    f.SetData(riferimento);

                    f.Text = "Sezione 3 quadro F - Apparecchi previsti per la messa in servizio dell'impianto, posati o preesistenti";

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Commit copies the dialog's edits into riferimento before the flags below
                        // are forced.
                        ctrl.Commit();

                        // Only the 3F flag stays true, so the new reference belongs to this frame
                        // alone even if the dialog changed the other flags.
                        riferimento.InSez2AllegatiCIG = false; ;
                        riferimento.InSez3EAllegatiCIG = false;
                        riferimento.InSez3FAllegatiCIG = true;
                        riferimento.InSez3GAllegatiCIG = false;

                        riferimento.SetMaterialeComeAssegnato();

                        // Links the reference to the material chosen in the dialog. Without this
                        // link, the new entry never shows up in this frame's rows.
                        riferimento.Materiale.AddRiferimento(riferimento);

                        // RowCount is read before the grid is reloaded. LoadDataQuadroF below
                        // recomputes these states from the new rows anyway.
                        btnModificaTab5.Enabled =
                        btnrimuoviTab5.Enabled =
                        btnDuplicaTab5.Enabled = gridViewRigheTabella5.RowCount > 0;
                    }
            }
            }
            else
            {
                Praticus.Global.Core.ManageMessage.Warning("Nel progetto dell'impianto NON è stato ancora inserito " +
                       "alcun materiale nella sezione 'Materiali utilizzati'.", false);
            }

            // Runs on OK, on cancel and after the warning alike, so haModificato becomes true even
            // when nothing was added.
            LoadDataQuadroF();
            SetTotaliVentilazioneAerazione();

            haModificato = true;
        }

        private void BtnRimuoviSez3QuadroF_Click(object sender, EventArgs e)
        {
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false) == DialogResult.Yes)
            {
                // Uses the focused row. The button is enabled only when rows exist, which
                // LoadDataQuadroF enforces.
                RigaQuadroF rigaDaRimuovere = gridViewRigheTabella5.GetFocusedRow() as RigaQuadroF;

                // Removal only clears the 3F flag. The reference and its material stay in the
                // certification and can still appear in other sections.
                rigaDaRimuovere.RiferimentoMateriale.InSez3FAllegatiCIG = false;

                LoadDataQuadroF();
                SetTotaliVentilazioneAerazione();

                haModificato = true;
            }
        }

        /// <summary>
        /// Edits the row's existing reference in place, so the material link it already has is kept
        /// and no AddRiferimento is needed.
        /// </summary>
        private void BtnDettagliSez3QuadroF_Click(object sender, EventArgs e)
        {
            RigaQuadroF rigaDaModificare = gridViewRigheTabella5.GetFocusedRow() as RigaQuadroF;

            // With rows present but none focused, the user is warned. With an empty grid, the
            // click does nothing.
            if (rigaDaModificare != null)
            {
                using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();

                    ctrl.SetAbilitazioneTab(false, false, false, true, false);

                    f.SetCtrl(ctrl);

                    f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    f.SetData(certificazione);
                    f.SetData(rigaDaModificare.RiferimentoMateriale);

                    f.StartPosition = FormStartPosition.CenterParent;

                    f.Text = "Sezione 3 quadro F - Apparecchi previsti per la messa in servizio dell'impianto, posati o preesistenti";

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Only OK commits and reloads. A cancelled dialog leaves the reference and
                        // haModificato as they were.
                        ctrl.Commit();

                        LoadDataQuadroF();
                        SetTotaliVentilazioneAerazione();

                        haModificato = true;
                    }
                }
            }
            else
            if (gridViewRigheTabella5.DataRowCount > 0)
            {
                Praticus.Global.Core.ManageMessage.Warning("Selezionare un elemento a video.", false);
            }
        }

        /// <summary>
        /// Edits a copy of the focused row's reference. The original row is left untouched unless
        /// the copy is confirmed.
        /// </summary>
        private void BtnDuplicaSez3QuadroF_Click(object sender, EventArgs e)
        {
            RigaQuadroF rigaSelezionata = gridViewRigheTabella5.GetFocusedRow() as RigaQuadroF;

            var copiaRifMat = rigaSelezionata.RiferimentoMateriale.Clone();

            // A new Guid keeps the copy from sharing the original's identifier.
            copiaRifMat.Id = Guid.NewGuid().ToString();

            // Of the four section flags, only the third (frame F) is set, matching the flags that
            // the add action forces.
            copiaRifMat.SetPresenzaCIG(false, false, true, false);

            using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();

                ctrl.SetAbilitazioneTab(false, false, false, true, false);

                f.SetCtrl(ctrl);

                f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                f.SetData(certificazione);
                f.SetData(copiaRifMat);

                f.StartPosition = FormStartPosition.CenterParent;

                f.Text = "Sezione 3 quadro F - Apparecchi previsti per la messa in servizio dell'impianto, posati o preesistenti";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The copy is attached to its material only on OK. If the dialog is cancelled,
                    // the clone is dropped and no row appears.
                    copiaRifMat.Materiale.AddRiferimento(copiaRifMat);

                    ctrl.Commit();

                    LoadDataQuadroF();
                    SetTotaliVentilazioneAerazione();

                    haModificato = true;
                }
            }

            // Repeats the reload that the OK branch already did, and marks the control as modified
            // even after a cancel.
            LoadDataQuadroF();
            SetTotaliVentilazioneAerazione();

            haModificato = true;
        }

        /// <summary>
        /// This and the handlers below copy one control value into dati.QuadroF as soon as it
        /// changes.
        /// </summary>
        private void ChkLocAerabili_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.LocaliAerabiliC = chkLocAerabili.Checked;
        }

        private void ChkAppInstallateCE_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.ApparecchiatureCE = chkAppInstallateCE.Checked;
        }

        private void CkMancanzaFiamma_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.PianiCotturaPosatiDispositivoControllo = chkPosatiMancanzaFiamma.Checked;
        }

        /// <summary>
        /// Stores the VMC flag and then reapplies the enabled states through SetCampi.
        /// </summary>
        private void ChkAperturaVentilazioneSupAttiva_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.VMCCotturaPresente = chkVentilazioneCottura.Checked;
            SetCampi();
        }

        private void ChkCappaElettrovettore_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.PresenteCappaFlussoForzato = chkCappaElettrovettore.Checked;
            SetCampi();
        }

        private void ChkCappaNaturale_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.PresenteCappaFlussoNaturale = chkCappaNaturale.Checked;
            SetCampi();
        }

        private void ChkAerazioneDiretta_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaAerazioneVersoEsternoCotturaPresente = chkAerazioneCotturaDiretta.Checked;
            SetCampi();
        }

        /// <summary>
        /// SelectedIndex is cast straight to the enum. For example, choosing "diretta all'esterno"
        /// (index 1) stores the enum value 1.
        /// </summary>
        private void CmbTipoAerazioneForzata_SelectedIndexChanged(object sender, EventArgs e)
        {
            dati.QuadroF.TipoCappaFlussoForzato = (TipoEspulsioneSingolo)cmbTipoAerazioneForzata.SelectedIndex;
        }

        private void CmbTipoAerazioneNaturale_SelectedIndexChanged(object sender, EventArgs e)
        {
            dati.QuadroF.TipoCappaFlussoNaturale = (TipoEspulsioneCollettivo)cmbTipoAerazioneNaturale.SelectedIndex;
        }

        /// <summary>
        /// The designer caps this spin edit at 100000. The decimal is narrowed to double for
        /// storage.
        /// </summary>
        private void SeAerazioneDiretta_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaAerazioneVersoEsternoCottura = (double)seAerazioneDiretta.Value;

        }

        private void TxtAltroApparecchio_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AltroApparecchiCottura = txtAltroApparecchio.Text;
        }

        /// <summary>
        /// Enables the spin edit directly from the stored flag. When the box is unchecked, the
        /// surface value is kept but cannot be edited.
        /// </summary>
        private void ChkAperturaVentilazioneTipoAPresente_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaVentilazioneTipoAPresente = chkVentilazioneTipoA.Checked;
            seVentilazioneTipoA.Enabled = dati.QuadroF.AperturaVentilazioneTipoAPresente;
        }

        private void ChkAperturaAerazioneVersoEsternoTipoAPresente_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaAerazioneVersoEsternoTipoAPresente = chkAerazioneTipoADiretta.Checked;
            seAerazioneTipoADiretta.Enabled = dati.QuadroF.AperturaAerazioneVersoEsternoTipoAPresente;
        }

        private void SeAperturaVentilazioneTipoA_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaVentilazioneTipoA = (double)seVentilazioneTipoA.Value;
        }

        private void SeAperturaAerazioneVersoEsternoTipoA_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaAerazioneVersoEsternoTipoA = (double)seAerazioneTipoADiretta.Value;
        }

        private void ChkPreesistenti_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.PianiCotturaEsistentiDispositivoControllo = chkPreesistentiMancanzaFiamma.Checked;
        }

        private void ChkVentilazioneNonNecessaria_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaVentilazioneNonNecessaria = chkVentilazioneNonNecessaria.Checked;
        }

        /// <summary>
        /// Index 0 is the blank item, so clearing the selection back to blank stores the enum's
        /// zero value.
        /// </summary>
        private void cmbPosizione_SelectedIndexChanged(object sender, EventArgs e)
        {
            dati.QuadroF.AperturaAerazioneEsternoInAlto = (TipoPosizionamentoApAerazione)cmbPosizione.SelectedIndex;
        }

        #endregion
    }
}
