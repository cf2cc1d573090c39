using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Filtri;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Language;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlArchivioMaterialiUtilizzati : CtrlBasePraticus
    {

        public CtrlArchivioMaterialiUtilizzati()
        {
            InitializeComponent();

            HelpFile = Resources.HelpFiles.ArchivioMaterialiComponenti;
        }

        private FiltroMateriali filtroUsato = null;
        private EnumModalitaVisualizzazione tipoModalitaVisualizzazione = EnumModalitaVisualizzazione.IMPIANTO;
        /// <summary>
        /// Evento per l'agiunta di uno o più materiali (EnumModalitaVisualizzazione.IMPIANTO)
        /// </summary>
        public event EsportaArchivioUtenteEventHandler EsportaArchivioUtente;

        private List<MaterialePratica> archivioMateriali;
        private List<MaterialePratica> archivioMaterialiClone;
        private List<MaterialePratica> materialiImpianto;

        private DCFHelper dcfhelper;

        public void OnEsportaArchivioUtenteEvent(EsportaArchivioUtenteEventArgs e)
        {
            EsportaArchivioUtente(this, e);
        }

        /// <summary>
        /// Attributo per determinare il comportamento del controllo.
        /// - Impianto: in questo caso l'apertura del'archivio ha la funzione di aggiungere uno o più materiali alla lista dei materiali dell'impianto
        /// - Archivio: in questo caso l'apertura dell'archivio comporta la modifica/aggiunta di materiali dell'archivio stesso
        /// </summary>
        public EnumModalitaVisualizzazione TipoModalitaVisualizzazione
        {
            get { return tipoModalitaVisualizzazione; }
            set { tipoModalitaVisualizzazione = value; }
        }

        /// <summary>
        /// True se la modalità visualizzazione è archivio (la griglia è in modalità edit).
        /// False se la modalità visualizzazione è impianto (la griglia è in sola lettura)
        /// </summary>
        private Boolean IsArchivio
        {
            get { return TipoModalitaVisualizzazione == EnumModalitaVisualizzazione.ARCHIVIO; }
        }

        #region OVERRIDE CTRLPRATICUSBASE

        /// <summary>
        /// Il metodo permette di disegnare il controllo sulla base delle informazioni contenute nel comando
        /// La chiamata al metodo avviene all'atto della creazione della finestra
        /// </summary>
        public override void LoadData()
        {
            // Buttons and panels are laid out first so both modes start from a known state;
            // archive mode then hides column 0 again after RefreshDesigner has set it.
            RefreshDesigner();

            if (IsArchivio)
            {
                gridViewMateriali.Columns[0].Visible = false; //Colonna "Selezionato"
                // Archive mode edits only these clones, so the caller's list stays untouched until
                // Commit. Cancelling simply means not calling Commit.
                archivioMaterialiClone.Clear();
                foreach (var item in archivioMateriali)
                {
                    archivioMaterialiClone.Add(item.Clone());
                }
                // The grid is bound to the clone list itself, so add, duplicate, remove and drop
                // on that list show up after a refresh.
                gridCtrlMateriali.DataSource = archivioMaterialiClone;
                RefreshCtrl();

                // Importazione file DCF
                dcfhelper = new DCFHelper
                {
                    GridCtrl = gridCtrlMateriali,
                    MaterialiPratica = new List<MaterialePratica>()
                };

            }
            else //MODALITA' IMPIANTO
            {
                // Impianto mode shows the result of the current search fields right away. With
                // empty fields that is the whole archive.
                Cerca(); //Sostituito il caricamento della griglia con una chiamata per aprire direttamente i dati filtrati
            }

        }

        /// <summary>
        /// Evento per confermare lo stato corrente del controllo
        /// e salvare le variazioni nell'oggetto certificazione
        /// </summary>
        public override void Commit()
        {
            // The caller's list instance is kept and only its contents are replaced, so references
            // held elsewhere see the committed data.
            archivioMateriali.Clear();
            foreach (var item in archivioMaterialiClone)
            {
                // Each entry is copied into a new object, so the clones bound to the grid are
                // never shared with the committed archive.
                MaterialePratica materialePratica = new MaterialePratica(string.Empty);
                materialePratica.Copy(item);
                //aggiunta dei materiali dell'archivio
                archivioMateriali.Add(materialePratica);
            }
        }
        #endregion

        #region Eventi esterni

        /// <summary>
        /// Metodo per passare al controllo la lista Dei materiali in archivio
        /// </summary>
        public void LoadArchivioMateriali(List<MaterialePratica> archivioMateriali)
        {
            // This must run before LoadData. It stores the caller's list and creates the clone
            // list that LoadData clears and fills.
            this.archivioMateriali = archivioMateriali;

            archivioMaterialiClone = new List<MaterialePratica>();

            LoadData();
        }

        /// <summary>
        /// Metodo per passare al controllo la lista Dei materiali dell' impianto
        /// </summary>
        public void LoadMaterialiImpianto(List<MaterialePratica> materialiImpianto)
        {
            this.materialiImpianto = materialiImpianto;
        }

        #endregion

        #region MANAGER INTERFACCIA


        /// <summary>
        /// il metodo esegue il layout dell'interfaccia
        /// in modo da garantire le funzionalita desiderate dipendentemente dai parametri di input
        /// </summary>
        private void RefreshDesigner()
        {
            //in modalita impianto non visibile quindi non gestibile
            btnAggiungi.Visible = IsArchivio;
            btnRimuovi.Visible = IsArchivio;
            btnDuplica.Visible = IsArchivio;
            btnDettagli.Visible = IsArchivio;
            btnAvviaPriMus_DCF1.Visible = IsArchivio;
            btnSelezionaTutto.Visible = !IsArchivio;
            btnDeselezionaTutto.Visible = !IsArchivio;
            pnlParametriRicerca.Visible = !IsArchivio;

            pnlTitoloGriglia.Visible = IsArchivio;
            // Column 0 is gcSelezionato, the first column added in the designer. Reordering the
            // columns would change what this hides.
            gridViewMateriali.Columns[0].Visible = !IsArchivio;
            pnlMessaggioRicerca.Visible = !IsArchivio;
        }

        /// <summary>
        /// Determina le dimeninoni del pannello del materiale
        /// </summary>
        /// <param name="ctrlMaterialeUtilizzato"></param>
        private void SetSeizeCtrl(CtrlMaterialeUtilizzato ctrlMaterialeUtilizzato)
        {
            //Se certificazione gas o certificazione IDRO
            if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
            {
                // Gas and plumbing certifications get a taller detail panel, 240 instead of 208
                // pixels, at the same width of 632.
                ctrlMaterialeUtilizzato.Size = new Size(632, 240);
            }
            else //Se certificazione eletrica o idraulica
            {
                ctrlMaterialeUtilizzato.Size = new Size(632, 208);
            }
        }

        /// <summary>
        /// Trigger per l'aggiornamento della griglia piacimento
        /// </summary>
        private void RefreshDataSource()
        {
            // The data source is set again before refreshing, so the grid goes back to the clone
            // list whatever it was bound to before.
            gridCtrlMateriali.DataSource = archivioMaterialiClone;
            gridCtrlMateriali.RefreshDataSource();
        }

        /// <summary>
        /// Trigger di visualizzazione modalita archivio
        /// </summary>
        private void RefreshCtrl()
        {
            gridCtrlMateriali.RefreshDataSource();
            // The Details button is enabled by the size of the committed archive, not by the clone
            // list shown in the grid.
            btnDettagli.Enabled = archivioMateriali.Count > 0;
        }

        #endregion

        /// <summary>
        /// Metodo esterno per passare materiali aggiunti alla ricerca dall'archivio esterno all'impianto.
        /// </summary>
        public void AggiungiMaterialiAdImpianto()
        {
            List<MaterialePratica> materialiaggiunti = new List<MaterialePratica>();
            //recupero la lista dei materiali selezionati per esportarla all'impianto
            List<MaterialePratica> clone = gridCtrlMateriali.DataSource as List<MaterialePratica>;
            if (clone != null)
            {
                foreach (var item in clone.FindAll(x => x.Selezionato == true))
                {
                    // Selected items are cloned again so the plant list never shares instances
                    // with the search result.
                    MaterialePratica materialeClone = item.Clone();
                    materialiaggiunti.Add(materialeClone);
                }
            }

            // The event is raised even when nothing is selected, in which case it carries an empty
            // list.
            OnEsportaArchivioUtenteEvent(new EsportaArchivioUtenteEventArgs(materialiaggiunti));
            RefreshCtrl();
        }


        #region Metodi di ricerca

        /// <summary>
        /// Metodo per verificare l'avvenuto cambiamento delle condizioni di ricerca rispetto all'ultima ricerca
        /// </summary>
        private void VerificaRicerca()
        {
            // This compares the current field values with the filter of the last search. If they
            // differ, rows turn grey italic to show that the grid is out of date until Cerca runs
            // again.
            FiltroMateriali filtroAppena = CreaFiltro();

            // Before the first search there is no filter to compare with, so the appearance is
            // left unchanged.
            if (filtroUsato != null) UpdateGridView(filtroAppena.Equals(filtroUsato));
        }

        /// <summary>
        /// Metodo per creare il filtro in base ai dati da ricerca
        /// </summary>
        /// <returns></returns>
        private FiltroMateriali CreaFiltro()
        {
            FiltroMateriali filtro = new FiltroMateriali();

            // Empty fields leave the matching filter property unset, and unset properties are
            // skipped when filtering.
            if (!String.IsNullOrEmpty(txtCodice.Text)) filtro.Codice = txtCodice.Text;
            if (!String.IsNullOrEmpty(txtMarca.Text)) filtro.Marca = txtMarca.Text;
            if (!String.IsNullOrEmpty(txtMarchiatura.Text)) filtro.Marchiatura = txtMarchiatura.Text;
            if (!String.IsNullOrEmpty(txtDescrizione.Text)) filtro.Descrizione = txtDescrizione.Text;

            return filtro;
        }

        /// <summary>
        /// Metodo per aggiornare la gridview in seguito a modifiche ai parametri di ricerca
        /// </summary>
        /// <param name="ricercaValida"></param>
        private void UpdateGridView(Boolean ricercaValida)
        {
            if (ricercaValida)
            {
                gridViewMateriali.Appearance.Row.FontStyleDelta = FontStyle.Regular;
                gridViewMateriali.Appearance.Row.ForeColor = Color.Black;
                gridViewMateriali.Appearance.FocusedRow.FontStyleDelta = FontStyle.Regular;
                gridViewMateriali.Appearance.FocusedRow.ForeColor = Color.Black;
                gridViewMateriali.Appearance.SelectedRow.FontStyleDelta = FontStyle.Regular;
                gridViewMateriali.Appearance.SelectedRow.ForeColor = Color.Black;
                gridViewMateriali.Appearance.HideSelectionRow.FontStyleDelta = FontStyle.Regular;
                gridViewMateriali.Appearance.HideSelectionRow.ForeColor = Color.Black;
            }
            else
            {

                gridViewMateriali.Appearance.Row.FontStyleDelta = FontStyle.Italic;
                gridViewMateriali.Appearance.Row.ForeColor = Color.Gray;
                gridViewMateriali.Appearance.FocusedRow.FontStyleDelta = FontStyle.Italic;
                gridViewMateriali.Appearance.FocusedRow.ForeColor = Color.Gray;
                gridViewMateriali.Appearance.SelectedRow.FontStyleDelta = FontStyle.Italic;
                gridViewMateriali.Appearance.SelectedRow.ForeColor = Color.Gray;
                gridViewMateriali.Appearance.HideSelectionRow.FontStyleDelta = FontStyle.Italic;
                gridViewMateriali.Appearance.HideSelectionRow.ForeColor = Color.Gray;
            }

            gridViewMateriali.Invalidate();
        }

        /// <summary>
        /// Metodo per la ricerca dei materiali
        /// </summary>
        private void Cerca()
        {
            Cursor = Cursors.WaitCursor;

            // The used filter is stored before VerificaRicerca runs, so the comparison matches and
            // the rows return to the normal style.
            filtroUsato = CreaFiltro();

            VerificaRicerca();

            List<MaterialePratica> clone = new List<MaterialePratica>();
            // The search always rebuilds clones from the archive. Selection flags set on the grid
            // rows belong to those clones and are dropped on the next search.
            foreach (var item in archivioMateriali)
            {
                clone.Add(item.Clone());
            }

            IEnumerable<MaterialePratica> eleganza = clone;

            #region Filtraggio

            // Each filled field adds a case-insensitive substring test, and all tests must pass.
            // For example, Marca "abb" matches "ABB Italia".
            if (!string.IsNullOrEmpty(filtroUsato.Marca))
                eleganza = eleganza.Where(x => x.Marca.ToUpper().Contains(filtroUsato.Marca.ToUpper()));
            if (!string.IsNullOrEmpty(filtroUsato.Codice))
                eleganza = eleganza.Where(x => x.Codice.ToUpper().Contains(filtroUsato.Codice.ToUpper()));
            if (!string.IsNullOrEmpty(filtroUsato.Marchiatura))
                eleganza = eleganza.Where(x => x.Marchiatura.ToUpper().Contains(filtroUsato.Marchiatura.ToUpper()));
            if (!string.IsNullOrEmpty(filtroUsato.Marca))
                eleganza = eleganza.Where(x => x.Marca.ToUpper().Contains(filtroUsato.Marca.ToUpper()));
            if (!string.IsNullOrEmpty(filtroUsato.Descrizione))
                eleganza = eleganza.Where(x => x.Descrizione.ToUpper().Contains(filtroUsato.Descrizione.ToUpper()));

            #endregion

            // ToList runs the deferred filters once, here, against the fresh clones.
            clone = eleganza.ToList();

            if (clone.Count > 0)
            {
                gridCtrlMateriali.DataSource = clone;
                SetLayoutPerRicercaValida(clone.Count);
            }
            else
            {
                // An empty result unbinds the grid and shows the "no results" message instead of
                // an empty table.
                gridCtrlMateriali.DataSource = null;
                SetLayoutPerRicercaVuota(true);
            }

            gridCtrlMateriali.RefreshDataSource();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Metodo per aggiornare il layout con risultati della ricerca validi
        /// </summary>
        private void SetLayoutPerRicercaValida(int nElementi)
        {
            this.pnlMessaggioRicerca.Visible = false;
            this.btnDettagli.Enabled = true;
            this.gridCtrlMateriali.Enabled = true;

            this.lblRisultatiRicerca.Text = string.Format(ResCtrlArchivioMaterialiUtilizzati.RisultatiRicerca, nElementi);
        }

        /// <summary>
        /// Metodo per aggiornare il layout con risultati della ricerca validi
        /// </summary>
        private void SetLayoutPerRicercaVuota(Boolean mostraMessaggioAvviso)
        {
            //Aggiungo il messaggio di ricerca nulla
            if (mostraMessaggioAvviso)
            {
                this.pnlMessaggioRicerca.Visible = true;
                // The message panel sits in the same container as the grid, so it is brought to
                // the front to cover it.
                this.pnlMessaggioRicerca.BringToFront();
                this.lblMessaggioRicerca.Text = ResCtrlArchivioMaterialiUtilizzati.RicercaVuota;
            }
            // Disabilito i pulsanti
            this.btnDettagli.Enabled = false;
            //Disabilito la griglia
            this.gridCtrlMateriali.Enabled = false;

            this.lblRisultatiRicerca.Text = ResCtrlArchivioMaterialiUtilizzati.NessunDatoDisponibile;
        }

        #endregion

        #region Eventi Griglia
        /// <summary>
        /// Evento click pulsante aggiungi materiale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            using (CtrlMaterialeUtilizzato ctrlMaterialeUtilizzato = new CtrlMaterialeUtilizzato())
            {
                SetSeizeCtrl(ctrlMaterialeUtilizzato);
                using (FrmBaseDialogCtrlADFPraticus frmBaseDialogCtrlADFPraticus = new FrmBaseDialogCtrlADFPraticus())
                {
                    // The new item gets its version text at creation. The dialog fills it in
                    // place, and it is added to the list only on OK.
                    MaterialePratica materialeUtilizzato = new MaterialePratica(Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
                    frmBaseDialogCtrlADFPraticus.SetCtrl(ctrlMaterialeUtilizzato);
                    frmBaseDialogCtrlADFPraticus.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frmBaseDialogCtrlADFPraticus.SetData(materialeUtilizzato);
                    frmBaseDialogCtrlADFPraticus.Text = ResCtrlArchivioMaterialiUtilizzati.MaterialePratica;

                    if (frmBaseDialogCtrlADFPraticus.ShowDialog() == DialogResult.OK)
                    {
                        archivioMaterialiClone.Add(materialeUtilizzato);
                        RefreshDataSource();
                    }
                }
            }
            // The control is marked edited even when the dialog is cancelled.
            HasBeenModified = true;
        }

        /// <summary>
        /// Evento click pulsante rimuovi materiale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            // Remove takes the focused row object. With no focused row the cast gives null and
            // nothing is removed.
            var removed = archivioMaterialiClone.Remove(gridViewMateriali.GetFocusedRow() as MaterialePratica);

            RefreshDataSource();
        }

        /// <summary>
        /// Evento click pulsante duplica materiale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            MaterialePratica materialeUtilizzato = gridViewMateriali.GetFocusedRow() as MaterialePratica;
            if (materialeUtilizzato != null)
            {
                // The duplicate is a new object copied from the focused row and appended at the
                // end of the clone list.
                MaterialePratica materialePratica = new MaterialePratica(Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
                materialePratica.Copy(materialeUtilizzato);
                archivioMaterialiClone.Add(materialePratica);
                RefreshDataSource();
            }
        }

        /// <summary>
        /// Evento click pulsante dettagli materiale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDettagli_Click(object sender, EventArgs e)
        {
            MaterialePratica materialeUtilizzato = gridViewMateriali.GetFocusedRow() as MaterialePratica;
            if (materialeUtilizzato != null)
            {
                using (CtrlMaterialeUtilizzato ctrlMaterialeUtilizzato = new CtrlMaterialeUtilizzato())
                {
                    using (FrmBaseDialogCtrlADFPraticus frmBaseDialogCtrlADFPraticus = new FrmBaseDialogCtrlADFPraticus())
                    {
                        frmBaseDialogCtrlADFPraticus.SetCtrl(ctrlMaterialeUtilizzato);
                        frmBaseDialogCtrlADFPraticus.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                        // The dialog edits the focused clone in place. Changes reach the archive
                        // only through Commit.
                        frmBaseDialogCtrlADFPraticus.SetData(materialeUtilizzato);
                        frmBaseDialogCtrlADFPraticus.Text = ResCtrlArchivioMaterialiUtilizzati.MaterialePratica;

                        if (frmBaseDialogCtrlADFPraticus.ShowDialog() == DialogResult.OK)
                        {
                            RefreshDataSource();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Evento click pulsante seleziona tutto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelezionaTutto_Click(object sender, EventArgs e)
        {
            // Flags are set on the archive items and LoadData clones them again. In impianto mode
            // that runs Cerca, so the grid shows the new flags within the current search fields.
            archivioMateriali.ForEach(item => item.Selezionato = true);
            LoadData();
        }

        /// <summary>
        /// Evento click pulsante deseleziona tutto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeselezionaTutto_Click(object sender, EventArgs e)
        {
            archivioMateriali.ForEach(item => item.Selezionato = false);
            LoadData();
        }


        /// <summary>
        /// permette di aggiornare il campo seleziona "in qualsiasi punto della riga e non solo cliccando sul checkbox"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridCtrlMateriali_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit testing limits the toggle to rows. Double-clicks on headers or empty space
            // change nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewMateriali.CalcHitInfo(e.X, e.Y);

            if (hitInfo.InRow)
            {
                // This uses the focused row, which the first click of the double-click has already
                // moved to the clicked row.
                MaterialePratica materialeSelezionato = gridViewMateriali.GetFocusedRow() as MaterialePratica;

                if (materialeSelezionato != null) materialeSelezionato.Selezionato = !materialeSelezionato.Selezionato;

                gridCtrlMateriali.RefreshDataSource();
            }
        }

        /// <summary>
        /// Evento di azzeramento dati di ricerca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAzzeraParametri_Click(object sender, EventArgs e)
        {
            DialogResult result = FrmMessageBox.ShowMessage(ResCtrlArchivioMaterialiUtilizzati.QAnnullareParametri, ShowCancel: false);

            // Nothing changes unless the user answers Yes.
            if (result == DialogResult.Yes)
            {
                txtCodice.Text = string.Empty;
                txtMarca.Text = string.Empty;
                txtMarchiatura.Text = string.Empty;
                txtDescrizione.Text = string.Empty;

                //Resetto la griglia
                gridCtrlMateriali.DataSource = null;
                // No message is shown here because Cerca runs right after with empty fields and
                // rebinds the whole archive.
                SetLayoutPerRicercaVuota(false);

                Cerca();
            }
        }

        /// <summary>
        /// Evento click pulsante cerca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCerca_Click(object sender, EventArgs e)
        {
            Cerca();
        }

        /// <summary>
        /// Evento di aggiornamento del campo "Codice/Prodotto"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodice_EditValueChanged(object sender, EventArgs e)
        {
            //Devo verificare se il pigio del pulsante Cerca è necessario
            VerificaRicerca();
        }

        /// <summary>
        /// Evento di aggiornamento del campo "Marca"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMarca_EditValueChanged(object sender, EventArgs e)
        {
            //Devo verificare se il pigio del pulsante Cerca è necessario
            VerificaRicerca();
        }

        /// <summary>
        /// Evento di aggiornamento del campo "Marchiatura"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMarchiatura_EditValueChanged(object sender, EventArgs e)
        {
            //Devo verificare se il pigio del pulsante Cerca è necessario
            VerificaRicerca();
        }

        /// <summary>
        /// Evento di aggiornamento del campo "Descrizione"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            //Devo verificare se il pigio del pulsante Cerca è necessario
            VerificaRicerca();
        }

        #endregion

        private void btnAvviaPriMus_DCF1_Click(object sender, EventArgs e)
        {
            // The catalogue tool's install data is read from the current user's registry hive. A
            // missing key means the tool is not installed for this user.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\ACCA\PriMus-DCF");

            if (key != null)
            {
                String nomeFile = "PriMus-DCF.EXE";

                // Determino il percorso del programma
                Microsoft.Win32.RegistryKey primusDCF_key = key.OpenSubKey("4700"); // Primus < 4800
                if (primusDCF_key == null)
                {
                    string primusVersionNumber = key.GetValue("VersioneRegistry") as string;
                    primusDCF_key = key.OpenSubKey(primusVersionNumber); //Nuove versioni
                }

                if (primusDCF_key != null)
                {
                    // "DirProgramma" holds the install folder. The executable name is joined onto
                    // it to build the full path.
                    string pathProgramma = primusDCF_key.GetValue("DirProgramma") as string;

                    String percorsoCompleto = System.IO.Path.Combine(pathProgramma, nomeFile);

                    try
                    {
                        // Any failure to start the process, such as a missing file, ends in the
                        // error message and not in an exception.
                        Process p = Process.Start(percorsoCompleto);
                    }
                    catch
                    {
                        FrmMessageBox.ShowError("Impossibile avviare Acca PriMus-DCF.");
                    }
                }
                else
                {
                    FrmMessageBox.ShowError("Impossibile avviare ACCA PriMus-DCF.\n Verificare che il programma sia correttamente installato.");
                }
            }
            else
            {
                FrmMessageBox.ShowError("Impossibile avviare ACCA PriMus-DCF.\n Verificare che il programma sia correttamente installato.");
            }
        }

        private void gridCtrlMateriali_DragEnter(object sender, DragEventArgs e)
        {
            dcfhelper.DragEnter(sender, e);
        }

        private void gridCtrlMateriali_DragDrop(object sender, DragEventArgs e)
        {
            // The helper reads the dropped files into its MaterialiPratica list. Those items are
            // then appended to the clones and saved only on Commit.
            dcfhelper.DragDrop(sender, e);

            archivioMaterialiClone.AddRange(dcfhelper.MaterialiPratica);
            RefreshDataSource();
            HasBeenModified = true;
        }
    }
}
