/*
 * Connects a certification's attachment data to the Section 2 Quadro D screen. SetData receives
 * the data object, the document manager or the certification, and LoadData fills the grid, the
 * standards combo and the two text fields from dati.QuadroD. The change handlers write edits
 * straight back into dati.QuadroD. The add, remove, duplicate and details buttons work on material
 * references of the certification, mostly through a modal dialog, and then reload the whole
 * screen. Removing a row only clears the InSez2AllegatiCIG flag on its reference before reloading.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Sezione 2 - quadro D: descrizione dell'opera come eseguita (elenco materiali e componenti)
    /// </summary>
    public partial class CtrlSez2QuadroD : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true at the end of every add click, whatever its outcome, and after a confirmed
        /// removal, details edit or duplication.
        /// </summary>
        private bool commit;
        /// <summary>
        /// Dati da visualizzare
        /// </summary>
        Common.Termoidraulico.TabelleGas.DatiAllegatiCIG dati = null;

        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlSez2QuadroD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Imposta dati nei controlli
        /// </summary>
        public override void SetData(object obj)
        {
            // The runtime type decides which field is set, and any other type is ignored. Only the
            // DatiAllegatiCIG case loads the controls, and LoadGrid reads certificazione at that
            // moment, so a certification passed later is only used on the next reload.
            if (obj is Common.Termoidraulico.TabelleGas.DatiAllegatiCIG)
            {
                dati = obj as Common.Termoidraulico.TabelleGas.DatiAllegatiCIG;
                LoadData();
            }
            else if (obj is Biz.DocManager)
            {
                docManager = obj as Biz.DocManager;
                // po is taken from the manager's current document.
                po = docManager.Documento;
            }
            else if (obj is Common.CertificazioneImpianto)
            {
                certificazione = obj as Common.CertificazioneImpianto;
            }
        }

        /// <summary>
        /// Carica dati nei controlli da oggetto dati
        /// </summary>
        public override void LoadData()
        {
            // The handlers are detached so that setting SelectedIndex and Text below does not
            // write the same values back into dati or run SetNormativa partway through loading.
            UnSetEvent();
            LoadGrid();
            cmbNormativaMateriali.SelectedIndex = ((int)dati.QuadroD.NormativaMateriali);
            txtAltraNormativaMateriali.Text = dati.QuadroD.AltraNormativaMateriali;
            memoNoteTab2.Text = dati.QuadroD.Note;
            SetEvent();
            // SetNormativa runs after the handlers are reattached. When the standard is not ALTRO,
            // clearing the text box fires its handler and also empties AltraNormativaMateriali in
            // dati.
            SetNormativa();
        }

        /// <summary>
        /// Abilita il campo altra normativa solo se selezionata
        /// </summary>
        private void SetNormativa()
        {
            // The free-text standard box is editable only for ALTRO. Any other choice disables it
            // and clears its text.
            if (dati.QuadroD.NormativaMateriali == Common.Termoidraulico.TabelleGas.QuadroD.EnumNormativaMaterialiETubazioni.ALTRO)
                txtAltraNormativaMateriali.Enabled = true;
            else
            {
                txtAltraNormativaMateriali.Enabled = false;
                txtAltraNormativaMateriali.Text = string.Empty;
            }
        }

        /// <summary>
        /// Carica dati nella griglia
        /// </summary>
        private void LoadGrid()
        {
            // The `as` cast gives null when the certification is not a CertificazioneImpiantoGAS,
            // and that null is passed to GetRighe.
            List<Common.Termoidraulico.TabelleGas.RigaQuadroD> lista = dati.QuadroD.GetRighe(certificazione as Common.Termoidraulico.CertificazioneImpiantoGAS);
            gridCtrlTabella2.DataSource = lista;
            gridCtrlTabella2.RefreshDataSource();
            gridViewTabella2.RefreshData();

            // Remove, details and duplicate work on a selected row, so they are enabled only when
            // the grid has at least one row. Add stays enabled.
            btnRimuovi.Enabled = btnDettagli.Enabled = btnDuplica.Enabled = gridViewTabella2.RowCount > 0;
        }

        /// <summary>
        /// Attiva eventi sui controlli video
        /// </summary>
        private void SetEvent()
        {
            // Each call adds one more subscription per control, so it must follow an UnSetEvent
            // call, as it does in LoadData.
            cmbNormativaMateriali.SelectedIndexChanged += cmbNormativaMateriali_SelectedIndexChanged;
            txtAltraNormativaMateriali.EditValueChanged += txtAltraNormativaMateriali_EditValueChanged;
            memoNoteTab2.EditValueChanged += memoNoteTab2_EditValueChanged;
        }

        /// <summary>
        /// Disattiva eventi sui controlli video
        /// </summary>
        private void UnSetEvent()
        {
            cmbNormativaMateriali.SelectedIndexChanged -= cmbNormativaMateriali_SelectedIndexChanged;
            txtAltraNormativaMateriali.EditValueChanged -= txtAltraNormativaMateriali_EditValueChanged;
            memoNoteTab2.EditValueChanged -= memoNoteTab2_EditValueChanged;
        }

        #region Eventi cambio dati su controllli video

        private void cmbNormativaMateriali_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected position as the enum value, then updates whether the free-text
            // box is enabled.
            dati.QuadroD.NormativaMateriali = (Common.Termoidraulico.TabelleGas.QuadroD.EnumNormativaMaterialiETubazioni)cmbNormativaMateriali.SelectedIndex;
            SetNormativa();
        }

        private void txtAltraNormativaMateriali_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroD.AltraNormativaMateriali = txtAltraNormativaMateriali.Text;
        }

        private void memoNoteTab2_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroD.Note = memoNoteTab2.Text;
        }

        #endregion

        #region Eventi click pulsanti

        private void chkAggiungi_Click(object sender, EventArgs e)
        {
            // A reference needs an existing material, so adding requires at least one entry in the
            // certification's MaterialiUtilizzati. Otherwise only a message is shown.
            if (certificazione.MaterialiUtilizzati.Count > 0)
            {
                using (Forms.FrmBaseDialogCtrlADFPraticus fr = new Forms.FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                    fr.SetCtrl(ctrl);
                    ctrl.SetAbilitazioneTab(false, true, false, false, false);

                    // The new reference starts flagged for section 2 with an empty material, and
                    // the dialog fills it in.
                    Common.RiferimentoMaterialePratica riferimento = new Common.RiferimentoMaterialePratica(true);
                    riferimento.InSez2AllegatiCIG = true;
                    riferimento.Materiale = new Common.MaterialePratica(string.Empty);

                    fr.SetMode(Forms.FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    fr.SetData(certificazione);
                    fr.SetData(riferimento);

                    fr.Text = "Sezione 2 quadro D - Descrizione dell'opera come eseguita";

                    if (fr.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the section flags are forced to section 2 only. The material
                        // is marked as assigned, and the reference is registered on the material
                        // chosen in the dialog.
                        riferimento.InSez2AllegatiCIG = true;
                        riferimento.InSez3EAllegatiCIG = false;
                        riferimento.InSez3FAllegatiCIG = false;
                        riferimento.InSez3GAllegatiCIG = false;
                        riferimento.SetMaterialeComeAssegnato();
                        riferimento.Materiale.AddRiferimento(riferimento);
                        btnRimuovi.Enabled = btnDettagli.Enabled = btnDuplica.Enabled = gridViewTabella2.RowCount > 0;
                    }
                }
            }
            else
            {                
                Praticus.Global.Core.ManageMessage.Show("Nel progetto dell'impianto NON è stato ancora inserito alcun materiale nella sezione 'Materiali utilizzati'.", false);
            }
            // Reloads on every path, including cancel and the no-materials message.
            LoadData();
            commit = true;
        }

        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false) == DialogResult.Yes)
            {
                // The focused row's reference is not deleted. Only its section 2 flag is cleared
                // before the grid is rebuilt.
                Common.Termoidraulico.TabelleGas.RigaQuadroD riga = gridViewTabella2.GetFocusedRow() as Common.Termoidraulico.TabelleGas.RigaQuadroD;
                riga.RiferimentoMaterialePratica.InSez2AllegatiCIG = false;
                LoadData();
                commit = true;
            }
        }

        private void btnDettagli_Click(object sender, EventArgs e)
        {
            // With no focused row, the warning appears only when the grid has rows. An empty grid
            // does nothing.
            Common.Termoidraulico.TabelleGas.RigaQuadroD riga = gridViewTabella2.GetFocusedRow() as Common.Termoidraulico.TabelleGas.RigaQuadroD;
            if (riga != null)
            {
                using (CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato())
                {
                    using (Forms.FrmBaseDialogCtrlADFPraticus fr = new Forms.FrmBaseDialogCtrlADFPraticus())
                    {
                        ctrl.SetAbilitazioneTab(false, true, false, false, false);
                        fr.SetCtrl(ctrl);

                        fr.SetMode(Forms.FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                        fr.SetData(certificazione);
                        fr.SetData(riga.RiferimentoMaterialePratica);

                        fr.Text = "Sezione 2 quadro D - Descrizione dell'opera come eseguita";

                        if (fr.ShowDialog() == DialogResult.OK)
                        {
                            // Commit runs only after OK and before the reload, so the grid shows
                            // the committed values.
                            ctrl.Commit();
                            LoadData();
                            commit = true;
                        }
                    }
                }
            }
            else if (gridViewTabella2.RowCount > 0)
                Praticus.Global.Core.ManageMessage.Warning("Selezionare un elemento a video.", false);
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Common.Termoidraulico.TabelleGas.RigaQuadroD riga = gridViewTabella2.GetFocusedRow() as Common.Termoidraulico.TabelleGas.RigaQuadroD;
            // The clone gets a fresh GUID Id so that it is a distinct reference from the one it
            // was copied from.
            Common.RiferimentoMaterialePratica riferimento = riga.RiferimentoMaterialePratica.Clone();
            riferimento.Id = Guid.NewGuid().ToString();
            riferimento.SetPresenzaCIG(true, false, false, false);

            using (CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato())
            {
                using (Forms.FrmBaseDialogCtrlADFPraticus fr = new Forms.FrmBaseDialogCtrlADFPraticus())
                {
                    ctrl.SetAbilitazioneTab(false, true, false, false, false);
                    fr.SetCtrl(ctrl);

                    fr.SetMode(Forms.FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    fr.SetData(certificazione);
                    fr.SetData(riferimento);

                    fr.Text = "Sezione 2 quadro D - Descrizione dell'opera come eseguita";

                    if (fr.ShowDialog() == DialogResult.OK)
                    {
                        // The clone is attached to its material only on OK. If the dialog is
                        // cancelled, it is simply discarded.
                        riferimento.Materiale.AddRiferimento(riferimento);
                        ctrl.Commit();
                        LoadData();
                        commit = true;
                    }
                }
            }
        }

        #endregion               
    }
}
