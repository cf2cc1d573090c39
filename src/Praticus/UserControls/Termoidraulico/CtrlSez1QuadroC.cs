/*
 * Edits the attached-drawings section of a gas installation certificate. It shows a grid of
 * attachment files, where choosing one clears the Selezionato flag on the others, plus checkboxes,
 * combos and text boxes that write straight into a shared DatiAllegatiCIG. The host passes state
 * through SetData one object at a time. The DatiAllegatiCIG must arrive before the List<Allegato>,
 * because that list triggers LoadData, which reads dati. The DocManager must arrive before any
 * file is added, since it supplies the attachment folder. LoadData detaches the edit handlers,
 * fills every control from dati, recomputes which dependent fields are enabled, then reattaches
 * the handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.UserControls;
using Praticus.Forms;
using Praticus.Event;
using Praticus.Properties;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlSez1QuadroC : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by the field handlers and by the delete and plan-association actions.
        /// Loading data and selecting a grid row leave it untouched.
        /// </summary>
        private bool Modificato;
        /// <summary>
        /// The same list instance is bound to the grid, so Add and Remove on it show up after a
        /// grid refresh.
        /// </summary>
        private List<Allegato> allegati = null;
        /// <summary>
        /// Filled from the DocManager. Every attachment file is copied into this folder and later
        /// resolved against it by name.
        /// </summary>
        private string folderAllegati = string.Empty;
        /// <summary>
        /// Filled only when a CertificazioneImpianto is passed to SetData.
        /// </summary>
        private CertificazioneImpianto impianto = null;
        private MaterialePratica puntoInizio = null;
        private MaterialePratica presaPressione = null;
        private MaterialePratica valvolaGenerale = null;
        private RiferimentoMaterialePratica chiaveBlocco = null;
        private RiferimentoMaterialePratica rifValvolaIntercettazione = null;
        /// <summary>
        /// Holds 1 when the referenced shut-off valve is automatic, otherwise 0.
        /// </summary>
        private int tipoValvolaIntercettazione = 0;        
        /// <summary>
        /// Backing object for all form fields. The change handlers write into it immediately, with
        /// no separate save step.
        /// </summary>
        protected DatiAllegatiCIG dati = null;

        #region Eventi
        public event ModifyAllegatoEventHandler ModifyAllegatoEvent;
        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;
        #endregion

        /// <summary>
        /// The grid check-box handler is attached here once, outside SetEvent and UnSetEvent, so it
        /// stays active while LoadData runs.
        /// </summary>
        public CtrlSez1QuadroC()
        {
            InitializeComponent();
            repCheckSelezionato.CheckedChanged += new EventHandler(RepChkSelezionato_CheckedChanged);
            HelpFile = Praticus.Resources.HelpFiles.CtrlAllegato;
        }

        #region Eventi
        public void OnModifyAllegato(ModifyAllegatoEventArgs e)
        {
            // The null check keeps the call from throwing when nobody has subscribed.
            if (ModifyAllegatoEvent != null)
            {
                ModifyAllegatoEvent(this, e);
            }
        }

        public void OnModifyElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            if (ModifyElencoTavoleEvent != null)
            {
                ModifyElencoTavoleEvent(this, e);
            }
        }
        #endregion


        #region "CtrlBaseMdi"
        /// <summary>
        /// Dispatches on the runtime type of obj. Only the List&lt;Allegato&gt; branch refreshes
        /// the UI, so every other object must already be set when the list arrives.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is List<Allegato>)
            {
                allegati = obj as List<Allegato>;
                LoadData();
            }
            else if (obj is DatiAllegatiCIG)
            {
                dati = obj as DatiAllegatiCIG;
            }
            else if (obj is CertificazioneImpianto)
            {
                impianto = obj as CertificazioneImpianto;
                // Find returns null when the certificate has no material of that special-part
                // type. That is why the key lookup runs only when a start point exists.
                puntoInizio = impianto.MaterialiUtilizzati.Find(x => x.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PUNTO_INIZIO);
                if (puntoInizio != null) chiaveBlocco = puntoInizio.RiferimentiAlMateriale.Find(x => x.ChiavePresentePuntoInizio);
                presaPressione = impianto.MaterialiUtilizzati.Find(x => x.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.PRESA_PRESSIONE);
                valvolaGenerale = impianto.MaterialiUtilizzati.Find(x => x.TipoPezzoSpeciale == MaterialePratica.EnumTipoPezzoSpeciale.VALVOLA_RUBINETTO_GENERALE);
                if (rifValvolaIntercettazione != null && valvolaGenerale != null)
                {
                    rifValvolaIntercettazione = valvolaGenerale.RiferimentiAlMateriale[0];
                    tipoValvolaIntercettazione = rifValvolaIntercettazione.ValvolaIntercettazioneAutomatica ? 1 : 0;
                }
            }
            else if (obj is DocManager)
            {
                // docManager is not declared here. It comes from the base control.
                docManager = obj as DocManager;
                folderAllegati = docManager.FolderPathAllegati;
            }
        }

        /// <summary>
        /// Handlers are removed first so that filling the controls does not echo values back into
        /// dati or set Modificato. Removing a handler that is not attached does nothing, so
        /// repeated calls still leave exactly one subscription per event.
        /// </summary>
        public override void LoadData()
        {
            UnSetEvent();
            gridCtrlSchemi.DataSource = allegati;
            // The delete and preview buttons need a focused attachment, so they are enabled only
            // when the list is not empty.
            btnEliminaAllegato.Enabled = btnTuttoSchermo.Enabled = (allegati.Count > 0);
            chkRubinettoPuntoInizio.Checked = dati.RubinettoPuntoInizio;            
            chkPresaPressione.Checked = dati.PresaPressioneValle;            
            chkDispositivoBlocco.Checked = dati.DispositivoBlocco;            
            chkIntegrataRubinetto.Checked = dati.IntegrataRubinetto;
            chkValvolaIntercettazione.Checked = dati.ValvolaIntercettazione;
            txtDascrAltroUbicazione.Text = dati.DescrAltroUbicazione;
            txtAltroValvola.Text = dati.DescrAltroValvola;            
            txtMotivazioneNoRubinetto.Text = dati.MotivazioneNoRubinetto;
            txtNote.Text = dati.Note;
            // The enum value is used directly as the combo index. The combo items must stay in the
            // same order as EnumUbicazioneContatore, with "<altro...>" matching ALTRO.
            cmbUbicazioneContatore.SelectedIndex = (int)dati.UbicazioneContatore;
            cmbTipoValvola.SelectedIndex = (int)dati.Valvola;
            cmbTipoValvola.Enabled = dati.ValvolaIntercettazione;
            // These run after dati is copied into the controls because they can clear a
            // description and change which fields are enabled.
            LoadDescrizioniAltro();
            LoadNote();
            SetEvent();
        }

        public override void Undo()
        { }
        #endregion

        #region "Gestione"
        /// <summary>
        /// Returns the focused row. The as-cast yields null when nothing is focused or the row is
        /// not an Allegato.
        /// </summary>
        public Allegato GetAllegato()
        {
            Allegato ret = gridViewSchemi.GetRow(gridViewSchemi.FocusedRowHandle) as Allegato;
            return ret;
        }

        /// <summary>
        /// Takes only the first selected row and skips group rows, so a group header gives null.
        /// </summary>
        private Allegato GetAllegatoSelezionato()
        {
            Allegato ret = null;
            int[] selRows = gridViewSchemi.GetSelectedRows();
            if (selRows != null && selRows.Length > 0)
            {
                if (!gridViewSchemi.IsGroupRow(selRows[0]))
                {
                    object wd = gridViewSchemi.GetRow(selRows[0]);
                    ret = wd as Allegato;
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares by reference, so exactly the passed item ends up flagged. Passing null clears
        /// every flag.
        /// </summary>
        private void SetSelezioneAllegato(Allegato allegato)
        {
            allegati.ForEach(x => x.Selezionato = (x == allegato));
        }
        #endregion

        #region "Modalità readonly"
        public void SetControlAsReadOnly(bool ctrlReadOnly)
        {
            if (ctrlReadOnly)
            {
                btnAggiungiNuovo.Visible = false;
                btnAggiungiTavola.Visible = false;
                btnEliminaAllegato.Visible = false;
                // In read-only mode the preview button moves into the add button's slot (752, 58),
                // so no gap is left above it.
                btnTuttoSchermo.Location = new System.Drawing.Point(btnAggiungiNuovo.Left, btnAggiungiNuovo.Top);
            }
            else
            {
                btnAggiungiNuovo.Visible = true;
                btnAggiungiTavola.Visible = true;
                btnEliminaAllegato.Visible = true;
                // Example: the delete button sits at y 90 with height 24, so Bottom is 114 and the
                // preview button goes to y 116.
                btnTuttoSchermo.Location = new System.Drawing.Point(btnAggiungiNuovo.Left, btnEliminaAllegato.Bottom + 2);
            }
        }
        #endregion

        #region Gestione Eventi
        private void SetEvent()
        {
            btnAggiungiNuovo.Click += BtnCambia_Click;            
            openFileDialog1.FileOk += OpenFileDialog1_FileOk;
            btnEliminaAllegato.Click += BtnEliminaAllegato_Click;
            btnTuttoSchermo.Click += BtnTuttoScherma_Click;
            btnAggiungiTavola.Click += BtnAssociaTavola_Click;
            chkRubinettoPuntoInizio.CheckedChanged += ChkRubinettoPuntoInizio_CheckedChanged;
            chkPresaPressione.CheckedChanged += ChkPresaPressione_CheckedChanged;
            chkDispositivoBlocco.CheckedChanged += ChkDispositivoBlocco_CheckedChanged;
            chkIntegrataRubinetto.CheckedChanged += ChkIntegrataRubinetto_CheckedChanged;
            chkValvolaIntercettazione.CheckedChanged += ChkValvolaIntercettazione_CheckedChanged;
            txtMotivazioneNoRubinetto.EditValueChanged += TxtMotivazioneNoRubinetto_EditValueChanged;
            txtDascrAltroUbicazione.EditValueChanged += TxtDascrAltroUbicazione_EditValueChanged;
            txtAltroValvola.EditValueChanged += TxtAltroValvola_EditValueChanged;
            txtNote.EditValueChanged += TxtNote_EditValueChanged;
            cmbUbicazioneContatore.SelectedIndexChanged += CmbTipoGas_SelectedIndexChanged;
            cmbTipoValvola.SelectedIndexChanged += CmbTipoValvola_SelectedIndexChanged;
        }

        private void UnSetEvent()
        {
            btnAggiungiNuovo.Click -= BtnCambia_Click;            
            openFileDialog1.FileOk -= OpenFileDialog1_FileOk;
            btnEliminaAllegato.Click -= BtnEliminaAllegato_Click;
            btnTuttoSchermo.Click -= BtnTuttoScherma_Click;
            btnAggiungiTavola.Click -= BtnAssociaTavola_Click;            
            chkRubinettoPuntoInizio.CheckedChanged -= ChkRubinettoPuntoInizio_CheckedChanged;
            chkPresaPressione.CheckedChanged -= ChkPresaPressione_CheckedChanged;
            chkDispositivoBlocco.CheckedChanged -= ChkDispositivoBlocco_CheckedChanged;
            chkIntegrataRubinetto.CheckedChanged -= ChkIntegrataRubinetto_CheckedChanged;
            chkValvolaIntercettazione.CheckedChanged -= ChkValvolaIntercettazione_CheckedChanged;
            txtMotivazioneNoRubinetto.EditValueChanged -= TxtMotivazioneNoRubinetto_EditValueChanged;
            txtDascrAltroUbicazione.EditValueChanged -= TxtDascrAltroUbicazione_EditValueChanged;
            txtAltroValvola.EditValueChanged -= TxtAltroValvola_EditValueChanged;
            txtNote.EditValueChanged -= TxtNote_EditValueChanged;
            cmbUbicazioneContatore.SelectedIndexChanged -= CmbTipoGas_SelectedIndexChanged;
            cmbTipoValvola.SelectedIndexChanged -= CmbTipoValvola_SelectedIndexChanged;
        }

        private void LoadDescrizioniAltro()
        {
            // When the location is not ALTRO, the description is cleared in both the control and
            // dati. This keeps dati consistent even when called from LoadData, where the text box
            // handler is detached.
            if (dati.UbicazioneContatore == EnumUbicazioneContatore.ALTRO)
            {
                txtDascrAltroUbicazione.Enabled = true;
            }
            else
            {
                txtDascrAltroUbicazione.Enabled = false;
                txtDascrAltroUbicazione.Text = string.Empty;
                dati.DescrAltroUbicazione = string.Empty;
            }
            txtAltroValvola.Enabled = (dati.Valvola == Common.Enums.EnumValvola.ALTRO);
        }

        private void LoadNote()
        {
            // Notes are enabled only for the two locations marked "(**)" in the combo, which
            // matches the "** Note" label.
            txtNote.Enabled = ((dati.UbicazioneContatore == Common.Enums.EnumUbicazioneContatore.ZONAPERTINENZAESCLUSIVA) || (dati.UbicazioneContatore == Common.Enums.EnumUbicazioneContatore.INBATTERIA));
        }

        private void RepChkSelezionato_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor commits the in-grid check value to the row object, so Selezionato is
            // already up to date when read below.
            bool postOk = gridViewSchemi.PostEditor();
            Allegato sel = GetAllegatoSelezionato();
            // Only a check is propagated, making that row the single selected one. Unchecking
            // leaves no attachment selected.
            if (sel.Selezionato)
            {
                SetSelezioneAllegato(sel);
                gridCtrlSchemi.RefreshDataSource();
            }
        }

        private void BtnCambia_Click(object sender, EventArgs e)
        {
            // The file itself is handled in OpenFileDialog1_FileOk, which runs while ShowDialog is
            // open. The change notice below is raised after the dialog closes, whether or not a
            // file was chosen.
            openFileDialog1.ShowDialog();
            OnModificaDocumento(new ModifiedDataEventArgs(true));
        }        

        private void OpenFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Allegato item = null;            
            string filename = openFileDialog1.FileName;
            if (File.Exists(filename))
            {

                // Example: "pianta.pdf" is stored as "<new guid>.pdf" with title "pianta". The
                // GUID name stops two sources with the same name from overwriting each other in
                // the folder.
                item = new Allegato()
                {
                    FileName = Guid.NewGuid().ToString() + Path.GetExtension(filename),
                    Titolo = Path.GetFileNameWithoutExtension(filename)
                };

                // The file is copied before the item joins the list, so a failed copy leaves no
                // attachment pointing at a missing file.
                try { File.Copy(filename, Path.Combine(folderAllegati, item.FileName)); }
                catch
                {
                    Praticus.Global.Core.ManageMessage.Warning("Impossibile copiare il file selezionato.", false);
                    return;
                }

                bool setSelezione = false;
                allegati.Add(item);
                // The first attachment is always marked for printing. After that, the user chooses
                // whether the new one replaces the current selection.
                if (allegati.Count == 1) setSelezione = true;
                else setSelezione = Praticus.Global.Core.ManageMessage.Question("Selezionare lo schema nella stampa dell'allegato?", false) == DialogResult.Yes;
                if (setSelezione) SetSelezioneAllegato(item);
                btnEliminaAllegato.Enabled = btnTuttoSchermo.Enabled = (allegati.Count > 0);
                gridCtrlSchemi.RefreshDataSource();
            }
        }

        private void BtnEliminaAllegato_Click(object sender, EventArgs e)
        {
            Allegato item = GetAllegato();
            if (item == null) return;

            DialogResult res = Praticus.Global.Core.ManageMessage.Question("Eliminare il file associato all'allegato?", false);
            if (res == DialogResult.Yes)
            {
                // The entry is removed before the file is deleted, and a failed delete is ignored.
                // The attachment disappears from the list even if its file stays on disk.
                bool wd = allegati.Remove(item);
                try
                {
                    File.Delete(Path.Combine(folderAllegati, item.FileName));
                }
                catch
                {
                }
                btnEliminaAllegato.Enabled = btnTuttoSchermo.Enabled = (allegati.Count > 0);
                Modificato = true;
            }
            // Runs even when the user declines, which only redraws the grid.
            gridCtrlSchemi.RefreshDataSource();
        }

        private void BtnTuttoScherma_Click(object sender, EventArgs e)
        {
            Allegato allegato = GetAllegato();
            // Opens the focused attachment's copy in the attachment folder. The button is disabled
            // when the list is empty.
            FrmTuttoSchermo frmF0 = new FrmTuttoSchermo(Path.Combine(folderAllegati, allegato.FileName));
            DialogResult dgR = frmF0.ShowDialog();
        }

        private void BtnAssociaTavola_Click(object sender, EventArgs e)
        {
            Allegato allegato = new Allegato();
            using (FrmElencoTavole frmF0 = new FrmElencoTavole())
            {
                frmF0.SetData(docManager);
                frmF0.SetData(impianto);
                frmF0.ShowDialog();
                // Raised after the dialog closes, whatever its result, and passes the
                // certificate's current plan list.
                OnModifyElencoTavole(new ModifyElencoTavoleEventArgs(impianto, impianto.AllegatiETavole.Tavole));
                if (frmF0.DialogResult == DialogResult.OK)
                {
                    allegato.IdTavolaImpianto = frmF0.GetTavolaSelezionata().Guid;
                    string fileSorgente = Path.Combine(docManager.FolderPathTavole, frmF0.GetTavolaSelezionata().FileVDCL);
                    // Unlike files from disk, the attachment keeps the plan's own file name. The
                    // copy is skipped when that file already exists, so attachments made from the
                    // same plan share one file in the folder.
                    allegato.FileName = Path.GetFileName(fileSorgente);
                    allegato.Titolo = frmF0.GetTavolaSelezionata().Descrizione;
                    string fileAllegato = Path.Combine(folderAllegati, allegato.FileName);
                    try { if (!File.Exists(fileAllegato)) File.Copy(fileSorgente, fileAllegato); }
                    catch
                    {
                        Praticus.Global.Core.ManageMessage.Warning("Impossibile copiare il file della tavola selezionata.", false);
                        return;
                    }
                    allegati.Add(allegato);
                    // A plan-based attachment is added without changing which attachment is
                    // flagged for printing.
                    btnEliminaAllegato.Enabled = btnTuttoSchermo.Enabled = (allegati.Count > 0);
                    Modificato = true;
                    OnModificaDocumento(new ModifiedDataEventArgs(true));
                    gridViewSchemi.RefreshData();   
                }
            }
        }

        /// <summary>
        /// This and the following checkbox and text handlers each mirror one control into the
        /// matching dati property and mark the control as modified.
        /// </summary>
        private void ChkRubinettoPuntoInizio_CheckedChanged(object sender, EventArgs e)
        {
            dati.RubinettoPuntoInizio = chkRubinettoPuntoInizio.Checked;
            Modificato = true;
        }        

        private void ChkPresaPressione_CheckedChanged(object sender, EventArgs e)
        {
            dati.PresaPressioneValle = chkPresaPressione.Checked;
            Modificato = true;
        }

        private void ChkDispositivoBlocco_CheckedChanged(object sender, EventArgs e)
        {
            dati.DispositivoBlocco = chkDispositivoBlocco.Checked;
            Modificato = true;
        }

        private void ChkIntegrataRubinetto_CheckedChanged(object sender, EventArgs e)
        {
            dati.IntegrataRubinetto = chkIntegrataRubinetto.Checked;
            Modificato = true;
        }

        private void ChkValvolaIntercettazione_CheckedChanged(object sender, EventArgs e)
        {
            dati.ValvolaIntercettazione = chkValvolaIntercettazione.Checked;
            cmbTipoValvola.Enabled = dati.ValvolaIntercettazione;
            // Turning the valve off disables the type combo and empties the description. Setting
            // EditValue fires TxtAltroValvola_EditValueChanged, which also clears
            // dati.DescrAltroValvola.
            if (!dati.ValvolaIntercettazione)
            {
                cmbTipoValvola.SelectedIndex = 3;
                txtAltroValvola.EditValue = string.Empty;
            }
            Modificato = true;
        }

        private void TxtMotivazioneNoRubinetto_EditValueChanged(object sender, EventArgs e)
        {
            dati.MotivazioneNoRubinetto = txtMotivazioneNoRubinetto.Text;
            Modificato = true;
        }

        private void TxtDascrAltroUbicazione_EditValueChanged(object sender, EventArgs e)
        {
            dati.DescrAltroUbicazione = txtDascrAltroUbicazione.Text;
            Modificato = true;
        }

        private void TxtAltroValvola_EditValueChanged(object sender, EventArgs e)
        {
            dati.DescrAltroValvola = txtAltroValvola.Text;
            Modificato = true;
        }

        private void TxtNote_EditValueChanged(object sender, EventArgs e)
        {
            dati.Note = txtNote.Text;
            Modificato = true;
        }

        private void CmbTipoGas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the index straight to the enum, relying on the same item order used in
            // LoadData. It then recomputes which description and note fields are enabled.
            dati.UbicazioneContatore = (EnumUbicazioneContatore)cmbUbicazioneContatore.SelectedIndex;
            LoadDescrizioniAltro();
            LoadNote();
            Modificato = true;
        }

        private void CmbTipoValvola_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the enabled state of the valve description follows the new type. Its text is
            // kept when the type changes away from ALTRO.
            dati.Valvola = (EnumValvola)cmbTipoValvola.SelectedIndex;
            LoadDescrizioniAltro();
            Modificato = true;
        }
        #endregion
    }
}
