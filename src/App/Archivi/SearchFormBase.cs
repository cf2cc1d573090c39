using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Archives;
using IDataElement = Archives.IDataElement;
using IArchive = Archives.IArchive;
using IDocumentFile = Archives.IDocumentFile;
using SearchCriteriaBase = Archives.SearchCriteriaBase;
using DraggableDataElements = Praticus.Archivi.Common.DraggableDataElements;
using ResStringheArchivio = Praticus.Archivi.Language.ResStringheArchivio;

namespace App.Archivi
{
    /// <summary>
    /// Classe base per i controlli impiegati per la ricerca rapida di elementi
    /// </summary>
    public class SearchFormBase : BaseDataControl, IDataSearch, ISearchForm, IDisposable
    {
        /// <summary>
        /// Modalità di visualizzazione corrente
        /// </summary>
        protected SearchMode currentMode;

        /// <summary>
        /// Documento corrente
        /// </summary>
        protected IDocumentFile currentDocument;

        /// <summary>
        /// Documento dell'archivio caricato
        /// </summary>
        protected IDocumentFile currentArchiveDocument;

        /// <summary>
        /// Elemento corrente
        /// </summary>
        protected IDataElement currentElement;

        /// <summary>
        /// Ultimo filtro usato per la ricerca
        /// </summary>
        protected SearchCriteriaBase lastFilter;

        private List<IDataElement> selezionatiList;

        /// <summary>
        /// Hit info della riga premuta con il mouse (per il drag and drop)
        /// </summary>
        protected GridHitInfo pressedHitInfo;

        private System.ComponentModel.IContainer components;

        public SearchFormBase()
        {
            InitializeComponent();
            // HelpFile is virtual and read in the constructor, so an override runs before the
            // derived constructor body and must not rely on derived fields.
            HelpTopic = HelpFile;
        }

        /// <summary>
        /// Nome del file di help associato alla finestra (il nome è senza estensioni)
        /// </summary>
        protected virtual String HelpFile
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Il metodo restituisce un titolo da associare alla finestra.
        /// </summary>
        public virtual String GetTitle()
        {
            return null;
        }

        /// <summary>
        /// Controllo di grid
        /// </summary>
        protected virtual GridControl GridCtrl { get; } = null;

        /// <summary>
        /// Vista della grid
        /// </summary>
        protected virtual GridView GridView { get; } = null;

        /// <summary>
        /// Combo che seleziona il tipo di archivio
        /// </summary>
        protected virtual LookUpEditBase CmbOrigineDati { get; } = null;

        /// <summary>
        /// Bottone Cerca
        /// </summary>
        protected virtual SimpleButton BtnCerca { get; } = null;

        /// <summary>
        /// Bottone Azzera filtri
        /// </summary>
        protected virtual SimpleButton BtnAzzeraParametri { get; } = null;
        
        /// <summary>
        /// Toolbar
        /// </summary>
        protected virtual ToolbarControl CtrlToolbar { get; } = null;

        /// <summary>
        /// Bottone Seleziona
        /// </summary>
        protected virtual SimpleButton BtnSeleziona { get; } = null;

        /// <summary>
        /// Bottone mostra dettaglio
        /// </summary>
        protected virtual SimpleButton BtnMostraDettagli { get; } = null;

        /// <summary>
        /// Bottone copia nell'archivio del documento
        /// </summary>
        protected virtual SimpleButton BtnCopiaInArchivioDocumento { get; } = null;

        /// <summary>
        /// TextEdit del campo Codice
        /// </summary>
        protected virtual TextEdit TxtCodice { get; } = null;

        /// <summary>
        /// TextEdit del campo Marca
        /// </summary>
        protected virtual TextEdit TxtMarca { get; } = null;

        /// <summary>
        /// TextEdit del campo Serie
        /// </summary>
        protected virtual TextEdit TxtSerie { get; } = null;

        /// <summary>
        /// TextEdit del campo Descrizione
        /// </summary>
        protected virtual TextEdit TxtDescrizione { get; } = null;

        /// <summary>
        /// Archivio caricato
        /// </summary>
        public virtual IArchive ArchivioDiRicerca
        {
            get { return currentArchiveDocument.Archivio; }
        }

        /// <summary>
        /// Imposta i dati del figlio nel caso sia richiesta la visualizzazione di parametri aggiuntivi
        /// </summary>
        protected virtual void SetDataChild()
        {
        }

        /// <summary>
        /// Carica i dati del figlio nel caso sia richiesta la visualizzazione di parametri aggiuntivi
        /// </summary>
        protected virtual void LoadDataChild()
        {
        }

        /// <summary>
        /// Restituisce un filtro già valorizzato che rappresenta i criteri di ricerca inseriti
        /// dall'utente. Dovrebbe essere la replica esatta di GetNewFiltro() con valorizzazioni.
        /// </summary>
        protected virtual SearchCriteriaBase GetFiltro()
        {
            SearchCriteriaBase filterBase = GetNewFiltro();

            // Empty boxes leave that filter field as GetNewFiltro set it, so an empty field does
            // not restrict the search.
            if (!String.IsNullOrEmpty(TxtCodice.Text))
            {
                filterBase.Codice = TxtCodice.Text;
            }
            if (!String.IsNullOrEmpty(TxtMarca.Text))
            {
                filterBase.Marca = TxtMarca.Text;
            }
            // TxtSerie is the only text box that may be null; Codice, Marca and Descrizione are
            // read with no null check.
            if (TxtSerie != null)
            {
                if (!String.IsNullOrEmpty(TxtSerie.Text))
                {
                    filterBase.Serie = TxtSerie.Text;
                }
            }
            if (!String.IsNullOrEmpty(TxtDescrizione.Text))
            {
                filterBase.Descrizione = TxtDescrizione.Text;
                // A description with no asterisk becomes a contains pattern, e.g. "pump" becomes
                // "*pump*"; any asterisk the user typed leaves the text unchanged.
                if (!filterBase.Descrizione.Contains("*"))
                {
                    filterBase.Descrizione = String.Format("*{0}*", filterBase.Descrizione);
                }
            }
            return filterBase;
        }

        /// <summary>
        /// Metodo da fare eseguire all'interno delle classi figlie
        /// per impostare i layout in caso di ricerca che restituisce risultati
        /// </summary>
        /// <param name="nElementi">numero di elementi trovati</param>
        protected virtual void SetLayoutPerRicercaValida(Int32 nElementi)
        {
        }

        /// <summary>
        /// Metodo da fare eseguire all'interno delle classi figlie
        /// per impostare i layout in corso di ricerca non valida
        /// </summary>
        /// <param name="mostraMessaggioAvviso">se = true mostra un messaggio di avviso a video</param>
        protected virtual void SetLayoutPerRicercaVuota(Boolean mostraMessaggioAvviso)
        {
        }

        /// <summary>
        /// Fa eseguire all'interno delle classi figlie tutte le istruzioni per caricare i dati
        /// all'interno del controllo di grid
        /// </summary>
        /// <param name="elementiTrovati">elementi trovati dalla ricerca</param>
        protected virtual void SetGridDataSource(List<IDataElement> elementiTrovati)
        {
            return;
        }

        /// <summary>
        /// Restituisce tutti i documenti che contengono un archivio (per popolare la combo ad ogni refresh),
        /// deve essere implementata dalle classi figlie.
        /// </summary>
        /// <returns>lista di documenti con archivio</returns>
        protected virtual List<IDocumentFile> GetDocumentiConArchivio()
        {
            throw new NotImplementedException("GetDocumentiConArchivio");
        }

        /// <summary>
        /// Restituisce un documento generico contenente il nome dell'archivio e tutti gli archivi, per inserire nella combo l'opzione
        /// di tutti gli archivi.
        /// </summary>
        protected virtual IDocumentFile GetDocumentoConArchivioTutti()
        {
            return null;
        }

        /// <summary>
        /// Carica i tipi di documento all'interno della combobox delle origini dati.
        /// Da fare implementare ad ogni classe finale.
        /// </summary>
        /// <param name="comboBox">la combobox da caricare</param>
        /// <param name="documento">documento di cui caricare l'archivio</param>
        /// <returns>il documento che ha l'archivio nello stato caricato</returns>
        protected virtual IDocumentFile FillComboArchivi(LookUpEditBase comboBox, IDocumentFile documento)
        {
            throw new NotImplementedException("FillComboArchivi");
        }

        /// <summary>
        /// Imposta di default, nella combo degli archivi, il nome dell'archivio passato come stringa tra quelli in lista.
        /// Da fare implementare ad ogni classe finale.
        /// </summary>
        /// <param name="documento">Il documento contenente l'archivio</param>
        /// <param name="nomeArchivioDefault">Il nome dell'archivio da impostare di default</param>
        protected virtual void SetDefaultComboArchivi(IDocumentFile documento, String nomeArchivioDefault)
        {
            throw new NotImplementedException("SetDefaultComboArchivi");
        }

        /// <summary>
        /// Mostra il form di dettaglio (da reimplementare nella classe figlia)
        /// </summary>
        /// <param name="dataElement">DataElement da mostrare nel dettaglio</param>
        protected virtual Boolean MostraDettagli(IDataElement dataElement, IDocumentFile documento, 
            Boolean readOnly, Boolean isNew)
        {
            throw new NotImplementedException("MostraDettagli");
        }

        /// <summary>
        /// Restituisce una nuova istanza di filtro per la ricerca del componente specifico
        /// </summary>
        protected virtual SearchCriteriaBase GetNewFiltro()
        {
            throw new NotImplementedException("GetNewFiltro");
        }

        /// <summary>
        /// Valida i dati a livello di input in base alla modalità corrente.
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool ValidateData()
        {
            Boolean ret = true;
            var selezionato = this.Selezionato;
            if (selezionato == null)
            {
                MessageService.ShowWarning(ResStringheArchivio.SelezionareUnComponente, false);
                ret = false;
            }
            else
            {
                switch (currentMode)
                {
                    case SearchMode.Exchange:

                        // The check uses the Id, so swapping with a copy that keeps the same Id is
                        // also refused.
                        if (selezionato.Id == this.currentElement.Id)
                        {
                            MessageService.ShowWarning(ResStringheArchivio.ImpossibileScambiareElementoConSeStesso, false);
                            ret = false;
                        }
                        else
                        {
                            var elementoConStessoNome = FindDataElement(selezionato.Codice, selezionato.Marca);
                            String codiceCopia;
                            // Another element with the same Codice and Marca counts as a clash
                            // only when it differs from the selected one; picking the element
                            // itself passes.
                            if ((elementoConStessoNome != null) && (!elementoConStessoNome.Equals(selezionato)))
                            {
                                codiceCopia = selezionato.GetCopyCode((IDocumentEntry)currentDocument);
                                if (MessageService.AskQuestion(
                                    String.Format(ResStringheArchivio.WarningElementoStessoNomePresenteScambio, codiceCopia), false)
                                    == DialogResult.Yes)
                                {
                                    var clonedItem = selezionato.Clone();
                                    // On the confirmed path the clone gets a free copy code in the
                                    // current document before the swap; on the no-clash path the
                                    // clone keeps its code.
                                    clonedItem.SetCopyCode((IDocumentEntry)currentDocument);
                                    this.currentElement.Transfer(clonedItem, (IDocumentEntry)currentDocument);
                                }
                                else
                                {
                                    ret = false;
                                }
                            }
                            else
                            {
                                var clonedItem = selezionato.Clone();
                                this.currentElement.Transfer(clonedItem, (IDocumentEntry)currentDocument);
                            }
                        }

                        break;
                    case SearchMode.Select2:

                        var elementoConStessoNome2 = FindDataElement(selezionato.Codice, selezionato.Marca);
                        if ((elementoConStessoNome2 != null) && (!elementoConStessoNome2.Equals(selezionato)))
                        {
                            String codiceCopia2 = selezionato.GetCopyCode((IDocumentEntry)currentDocument);
                            if (MessageService.AskQuestion(
                                   String.Format(ResStringheArchivio.WarningElementoStessoNomePresenteSeleziona, codiceCopia2), false) 
                                   == DialogResult.No)
                            {
                                ret = false;
                            }
                        }

                        break;
                    case SearchMode.MultiSelect:

                        // Stops at the first clashing element and shows only that one; the rest of
                        // the selection is not checked.
                        foreach (var component in this.Selezionati)
                        {
                            var toBeAddedComponent = component;
                            var existingComponent = FindDataElement(toBeAddedComponent.Codice, toBeAddedComponent.Marca);
                            if ((existingComponent != null) && (!existingComponent.Equals(toBeAddedComponent)))
                            {
                                MessageService.ShowWarning(String.Format(ResStringheArchivio.WarningElementoStessoNomePresente,
                                    toBeAddedComponent.Marca, toBeAddedComponent.Codice), false);
                                ret = false;
                                break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Cerca l'elemento con Marca e Codice uguali a quelli passati come argomento.
        /// Da reimplementare nelle classi concrete.
        /// </summary>
        /// <param name="codice"></param>
        /// <param name="marca"></param>
        protected virtual IDataElement FindDataElement(String codice, String marca)
        {
            throw new NotImplementedException("FindDataElement");
        }

        /// <summary>
        /// Inizializza il controllo con il documento, l'elemento corrente e la modalità di visualizzazione
        /// </summary>
        /// <param name="doc">Documento corrente</param>
        /// <param name="dataElement">Elemento corrente</param>
        /// <param name="mode">Modalità di Visualizzazione</param>
        /// <param name="cercaAll">Se true esegue subito la ricerca</param>
        public virtual void LoadData(IDocumentFile doc, IDataElement dataElement, SearchMode mode, Boolean cercaAll)
        {
            this.currentDocument = doc;
            this.currentElement = dataElement;
            this.currentMode = mode;
            // FillComboArchivi must return a document whose Archivio is not null, since it is
            // loaded at once and ArchivioDiRicerca reads it with no check.
            this.currentArchiveDocument = FillComboArchivi(this.CmbOrigineDati, doc);
            ArchivioDiRicerca.Load(currentArchiveDocument.TipoDocumento);
            SetDataChild();
            // ResetFields needs currentMode already set, because toolbar buttons and the copy
            // button depend on it.
            ResetFields();
            if (cercaAll)
            {
                Cerca();
            }
        }

        /// <summary>
        /// Imposta il controllo ed esegue la ricerca
        /// </summary>
        /// <param name="documento">Documento corrente</param>
        /// <param name="elementoDaSelezionare">Elemento da selezionare</param>
        /// <param name="mode">Modalità di Visualizzazione </param>
        public virtual void SetData(IDocumentFile documento, IDataElement elementoDaSelezionare, SearchMode mode)
        {
            LoadData(documento, elementoDaSelezionare, mode, true);
        }
        
        /// <summary>
        /// Resetta i campi filtro (Per ora solo i TextBox non le di Tipo ComboBox)
        /// Gli Handler sui campi TextBox non vengono attivati quando si resettano i campi
        /// </summary>
        protected virtual void ResetFields()
        {
            // Handlers are detached while the fields are cleared so the EditValueChanged handlers
            // do not rerun UpdateFilterState for each emptied box.
            RemoveHandlers();
            
            TxtCodice.Text = String.Empty;
            TxtMarca.Text = String.Empty;
            if (TxtSerie != null)
            {
                TxtSerie.Text = String.Empty;
            }
            TxtDescrizione.Text = String.Empty;

            LoadDataChild();

            if (currentMode == SearchMode.Select2)
            {
                if (CtrlToolbar != null)
                {
                    CtrlToolbar.AddButton.Visible = false;
                    CtrlToolbar.DuplicateButton.Visible = false;
                    CtrlToolbar.DeleteButton.Visible = false;
                }
            }
            UpdateCopyButtonVisibility(); 
            // Every call that reaches AddHandlers must have passed RemoveHandlers first, otherwise
            // each handler would be attached twice and each event would fire twice.
            AddHandlers();
        }

        /// <summary>
        /// Mostra il bottone di copia solo in modalità di aggiunta, se il documento corrente
        /// non è interno e non è quello selezionato nella combo degli archivi
        /// </summary>
        protected virtual void UpdateCopyButtonVisibility()
        {
            bool visible = currentMode == SearchMode.Add;
            visible &= currentDocument.TipoDocumento != DocumentType.Interno;
            // This is reference comparison on the boxed EditValue, so the button hides only when
            // the combo holds the same Document instance as the current document.
            visible &= CmbOrigineDati.EditValue != (object)currentDocument;

            if (BtnCopiaInArchivioDocumento != null)
            {
                BtnCopiaInArchivioDocumento.Visible = visible;
            }
        }

        /// <summary>
        /// Aggiunge i gestori di eventi alla grid ed alle altre componenti
        /// </summary>
        protected virtual void AddHandlers()
        {
            CmbOrigineDati.EditValueChanged += new EventHandler(this.CmbOrigine_EditValueChanged);
            CmbOrigineDati.KeyDown += OnKeyDownSearch;

            TxtCodice.EditValueChanged += new EventHandler(this.TxtCodice_EditValueChanged);
            TxtCodice.KeyDown += OnKeyDownSearch;

            TxtMarca.EditValueChanged += new EventHandler(this.TxtMarca_EditValueChanged);
            TxtMarca.KeyDown += OnKeyDownSearch;

            TxtDescrizione.EditValueChanged += new EventHandler(this.TxtDescrizione_EditValueChanged);
            TxtDescrizione.KeyDown += OnKeyDownSearch;

            if (TxtSerie != null)
            {
                TxtSerie.EditValueChanged += new EventHandler(this.TxtSerie_EditValueChanged);
                TxtSerie.KeyDown += OnKeyDownSearch;
            }

            GridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            GridView.MouseMove += new MouseEventHandler(this.OnGridMouseMove);
            GridView.MouseDown += new MouseEventHandler(this.OnGridMouseDown);
            GridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);

            BtnCerca.Click += new EventHandler(this.OnSearchClick);
            BtnAzzeraParametri.Click += new EventHandler(this.OnClearClick);

            if (BtnMostraDettagli != null)
            {
                BtnMostraDettagli.Click += new EventHandler(this.OnShowDetailsClick);
            }

            if (BtnSeleziona != null)
            {
                BtnSeleziona.Click += new EventHandler(this.OnSelectClick);
            }

            if (BtnCopiaInArchivioDocumento != null)
            {
                BtnCopiaInArchivioDocumento.Click += new EventHandler(BtnCopiaInArchivioDocumento_Click);
            }
        }

        /// <summary>
        /// Rimuove i gestori di eventi
        /// </summary>
        protected virtual void RemoveHandlers()
        {
            // Removal builds new delegates for the same target and method; delegate equality
            // matches them, so this undoes AddHandlers even though the KeyDown handlers were added
            // as method groups.
            CmbOrigineDati.EditValueChanged -= new EventHandler(this.CmbOrigine_EditValueChanged);
            CmbOrigineDati.KeyDown -= new KeyEventHandler(this.OnKeyDownSearch);

            TxtCodice.EditValueChanged -= new EventHandler(this.TxtCodice_EditValueChanged);
            TxtCodice.KeyDown -= new KeyEventHandler(this.OnKeyDownSearch);

            TxtMarca.EditValueChanged -= new EventHandler(this.TxtMarca_EditValueChanged);
            TxtMarca.KeyDown -= new KeyEventHandler(this.OnKeyDownSearch);

            TxtDescrizione.EditValueChanged -= new EventHandler(this.TxtDescrizione_EditValueChanged);
            TxtDescrizione.KeyDown -= new KeyEventHandler(this.OnKeyDownSearch);

            if (TxtSerie != null)
            {
                TxtSerie.EditValueChanged -= new EventHandler(this.TxtSerie_EditValueChanged);
                TxtSerie.KeyDown -= new KeyEventHandler(this.OnKeyDownSearch);
            }

            GridView.DoubleClick -= new EventHandler(this.gridView_DoubleClick);
            GridView.MouseMove -= new MouseEventHandler(this.OnGridMouseMove);
            GridView.MouseDown -= new MouseEventHandler(this.OnGridMouseDown);
            GridView.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);

            BtnCerca.Click -= new EventHandler(this.OnSearchClick);
            BtnAzzeraParametri.Click -= new EventHandler(this.OnClearClick);

            if (BtnMostraDettagli != null)
            {
                BtnMostraDettagli.Click -= new EventHandler(this.OnShowDetailsClick);
            }

            if (BtnSeleziona != null)
            {
                BtnSeleziona.Click -= new EventHandler(this.OnSelectClick);
            }

            if (BtnCopiaInArchivioDocumento != null)
            {
                BtnCopiaInArchivioDocumento.Click -= new EventHandler(BtnCopiaInArchivioDocumento_Click);
            }
        }

        /// <summary>
        /// Restituisce l'oggetto selezionato
        /// </summary>
        public virtual IDataElement Selezionato
        {
            get {

                // In Select2 and Exchange the choice is the Selezionato flag kept in the result
                // list, not the focused row; in the other modes the focused grid row is returned
                // and may be null.
                if (currentMode == SearchMode.Select2 || currentMode == SearchMode.Exchange)
                {
                    // selezionatiList is assigned only by Cerca, so reading this before the first
                    // search throws.
                    return this.selezionatiList.FirstOrDefault(i => i.Selezionato);
                }
                else
                {
                    return this.GridView.GetFocusedRow() as IDataElement;
                }
            }
        }

        /// <summary>
        /// Restituisce gli oggetti selezionati
        /// </summary>
        public virtual List<IDataElement> Selezionati
        {
            get
            {
                // Returns a new list on each call; changes to it do not reach the result list, but
                // the elements are shared.
                return this.selezionatiList.Where(i => i.Selezionato).ToList();
            }
        }

        /// <summary>
        /// Script messo in atto alla pressione del tasto cancella
        /// </summary>
        protected virtual void DeleteSelected()
        {
            if (Selezionato != null)
            {
                if (MessageService.AskQuestion(ResStringheArchivio.QEliminareDataElement, false) == DialogResult.Yes)
                {
                    var selectedRowHandles = GridView.GetSelectedRows();
                    // With no row highlighted, the chosen element's row is the one removed.
                    if (selectedRowHandles.Length == 0)
                        selectedRowHandles = new[] { GetSelectedRowHandleIndex(Selezionato) };
                    // The new focus is the lower of the focused element's grid index and the
                    // smallest selected handle, so focus lands near the first removed row; when
                    // the element is not found its index is Int32.MinValue and the Min takes it.
                    var newFocusIndex = Math.Min(GetSelectedRowHandleIndex(Selezionato), selectedRowHandles.Min());
                    foreach (var rowHandle in selectedRowHandles)
                    {
                        var component = GridView.GetRow(rowHandle) as IDataElement;
                        if (component != null)
                        {
                            component.Delete((IDocumentEntry)currentArchiveDocument);
                        }
                    }
                    
                    // Marked modified once for the whole batch, even if no row held a DataElement.
                    currentArchiveDocument.IsModified = true;
                    // Focus is moved to the toolbar before the grid is rebuilt by Cerca.
                    CtrlToolbar?.DeleteButton.Focus();
                    Cerca();

                    // SelectRow2 limits the index to RowCount - 1, so deleting the last rows
                    // focuses the new last row.
                    SelectRow2(newFocusIndex);
                }
            }
        }

        /// <summary>
        /// Clona il DataElement selezionato per effettuare le modifiche desiderate senza 
        /// modificare la lista iniziale. Se sono stati premuti OK, viene aggiunto il nuovo 
        /// DataElement, altrimenti viene eliminata l'istanza clonata.
        /// </summary>
        protected virtual void DuplicateSelected()
        {
            if (Selezionato != null)
            {
                IDataElement ftcClone = Selezionato.Clone();
                // A fresh Guid keeps the copy from equalling the original where equality rests on
                // Id.
                ftcClone.Id = Guid.NewGuid().ToString();
                ftcClone.SetCopyCode((IDocumentEntry)currentArchiveDocument);
                EditElement(ftcClone);
            }
        }

        /// <summary>
        /// Apre la finestra di dettaglio contenente i dati del componente selezionato
        /// </summary>
        public virtual void EditElement(IDataElement daElemento, Boolean daMostrare = true)
        {
            DialogResult dr = DialogResult.OK;
            if (daMostrare)
            {
                // New elements open read-only when the archive document is Interno; a cancelled
                // dialog skips adding.
                if (!MostraDettagli(daElemento, currentArchiveDocument, currentArchiveDocument.TipoDocumento == DocumentType.Interno, true))
                {
                    dr = DialogResult.Cancel;
                }
            }

            if (dr == DialogResult.OK)
            {
                // The filters are cleared and the search rerun before the element is added, so the
                // grid lists the whole archive; RefreshDataSource then shows the added element so
                // SelectElement can find it.
                ResetAndSearch();
                
                daElemento.FindOrAdd((IDocumentEntry)currentArchiveDocument);
                GridCtrl.RefreshDataSource();
                SelectElement(daElemento);
                currentArchiveDocument.IsModified = true;
            }
        }

        /// <summary>
        /// Seleziona nel controllo di grid la riga che corrisponde
        /// all'elemento passato come parametro
        /// </summary>
        /// <param name="item"></param>
        public virtual void SelectElement(Object item)
        {
            IDataElement comp = item as IDataElement;
            if (comp != null)
            {
                int indexToBeSelected = GetSelectedRowHandleIndex(comp);
                SelectRow2(indexToBeSelected);
            }
        }

        /// <summary>
        /// Dato un indice del grid view viene selezionata la row corrispondente
        /// </summary>
        /// <param name="indexToBeSelected"></param>
        public virtual void SelectRow2(Int32 indexToBeSelected)
        {
            // Multi-select is turned off while focus is set so moving the focus does not extend
            // the old selection, then restored before SelectRow.
            Boolean multiselect = GridView.IsMultiSelect;
            if (multiselect)
            {
                GridView.OptionsSelection.MultiSelect = false;
            }
            GridView.ClearSelection();
            int actualHandle = indexToBeSelected;
            // With no sorted columns the value is treated as a visible index and turned into a row
            // handle; with sorting it is used as a handle directly.
            if (GridView.SortedColumns.Count <= 0)
            {
                actualHandle = GridView.GetRowHandle(indexToBeSelected);
            }
            // Only the upper end is clamped: a negative index, such as Int32.MinValue for an
            // element not found, is passed through unchanged.
            if (actualHandle > GridView.RowCount - 1)
            {
                actualHandle = GridView.RowCount - 1;
            }
            GridView.FocusedRowHandle = actualHandle;
            if (multiselect)
            {
                GridView.OptionsSelection.MultiSelect = true;
            }
            GridView.SelectRow(actualHandle);
        }

        /// <summary>
        /// Linear scan over data-source indexes 0..DataRowCount-1 by Equals; returns Int32.MinValue
        /// when the element is absent.
        /// </summary>
        private Int32 GetSelectedRowHandleIndex(IDataElement comp)
        {
            var dataSourceIndex = Int32.MinValue;
            Boolean found = false;
            Int32 i = 0;
            while ((i < GridView.DataRowCount) && (!found))
            {
                if (comp.Equals(GridView.GetRow(i)))
                {
                    dataSourceIndex = i;
                    found = true;
                }
                i++;
            }

            return dataSourceIndex;
        }

        /// <summary>
        /// Esegue la ricerca
        /// </summary>
        protected virtual void Cerca()
        {
            Cursor = Cursors.WaitCursor;

            // lastFilter is replaced before UpdateFilterState, so the compare runs against the new
            // filter and the rows are drawn in the normal style right after a search.
            this.lastFilter = GetFiltro();
            UpdateFilterState();

            // Always enumerated into a fresh list: selection flags and the grid source refer to
            // this instance until the next search.
            this.selezionatiList = GetResults(lastFilter).ToList();

            if (selezionatiList.Count() > 0)
            {
                SetGridDataSource(this.selezionatiList);

                if (currentElement != null)
                {
                    // After each search only the element equal to currentElement starts out
                    // flagged, so in Exchange the element being replaced is preselected.
                    this.selezionatiList.ForEach(i => i.Selezionato = currentElement.Equals(i));
                }
                else
                {
                    this.selezionatiList.ForEach(i => i.Selezionato = false);
                }
                
                SetLayoutPerRicercaValida(this.selezionatiList.Count());
            }
            else
            {
                // Reimposto a null il datasource per reimpostare anche il layout a default
                // grafico
                GridCtrl.DataSource = null;
                SetLayoutPerRicercaVuota(true);
            }

            GridCtrl.RefreshDataSource();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restituisce la lista di tutti gli elementi (compreso quelli non selezionati) secondo il filtro passato come parametro
        /// </summary>
        /// <param name="filtroUsato"></param>
        protected virtual IEnumerable<IDataElement> GetResults(SearchCriteriaBase filtroUsato)
        {
            throw new NotImplementedException("GetResults");
        }
        
        /// <summary>
        /// Seleziona le righe evidenziate nella grid (o solo l'elemento con il focus
        /// nelle modalità a selezione singola)
        /// </summary>
        protected virtual void ToggleSelection()
        {
            SelectDeselectAll(true, false);
        }

        /// <summary>
        /// Inverte la selezione delle righe evidenziate nella grid (o seleziona solo l'elemento
        /// con il focus nelle modalità a selezione singola)
        /// </summary>
        protected virtual void ToggleSelectionInverted()
        {
            SelectDeselectAll(true, true);
        }

        /// <summary>
        /// Deseleziona le righe evidenziate nella grid (o seleziona solo l'elemento con il focus
        /// nelle modalità a selezione singola)
        /// </summary>
        protected virtual void DeselectAll()
        {
            SelectDeselectAll(false, false);
        }

        private void SelectDeselectAll(Boolean selectAll, Boolean invert)
        {
            switch (currentMode)
            {
                case SearchMode.Select2: 
                case SearchMode.Exchange:
                case SearchMode.Browse:
                    var componenteSelezionato = GridView.GetFocusedRow() as IDataElement;
                    // In the single-choice modes exactly the focused element is flagged and all
                    // others cleared; with no focused row every flag becomes false.
                    this.selezionatiList.ForEach(i => i.Selezionato = componenteSelezionato == i);
                    break;
                case SearchMode.MultiSelect:
                    var selRows = GridView.GetSelectedRows();
                    foreach (var rowHandle in selRows)
                    {
                        IDataElement comp = GridView.GetRow(rowHandle) as IDataElement;
                        if (comp != null)
                        {
                            // Only the highlighted rows change: with invert each flag flips,
                            // otherwise each becomes selectAll.
                            comp.Selezionato = invert ? !comp.Selezionato : selectAll;
                        }
                    }
                    break;
                default:
                    break;
            }
            
            GridCtrl.RefreshDataSource();
        }

        /// <summary>
        /// Controlla se il filtro usato per la ricerca è uguale 
        /// a quello precedentemente usato per la stessa ricerca
        /// </summary>
        protected virtual void UpdateFilterState()
        {
            // Each edit builds a new filter and compares it with the one the grid was last loaded
            // with: a match draws rows black and regular, otherwise gray and italic, marking
            // results as stale.
            var filtroAttuale = GetFiltro();
            if (this.lastFilter != null)
            {
                // Casting to Object calls the virtual Equals, so the result depends on
                // SearchFilter's override; without one it is reference equality and two GetFiltro
                // results would never match.
                SetRowFontStyle(((Object) filtroAttuale).Equals(this.lastFilter));
            }
        }

        /// <summary>
        /// Restituisce true se il componente è già presente nel documento, false in caso contrario.
        /// </summary>
        /// <param name="daCercare"></param>
        /// <param name="instDohc"></param>
        protected virtual Boolean IsAlreadyInArchive(IDocumentFile daCercare, IDataElement instDohc)
        {
            return false;
        }

        /// <summary>
        /// Aggiunge l'elemento con il focus al documento corrente se non vi è già presente
        /// </summary>
        protected virtual void AddElementToArchive()
        {
            IDataElement daElemento = this.GridView.GetFocusedRow() as IDataElement;
            if (daElemento != null)
            {
                // A clash on Codice and Marca only asks for confirmation, while an element already
                // in the archive is refused outright.
                if (IsAlreadyInArchive(currentDocument, daElemento))
                {
                    MessageService.ShowWarning(String.Format(ResStringheArchivio.WarningElementoGiaPresente,
                        daElemento.Marca, daElemento.Codice), false);
                }
                else
                {
                    IDataElement clonedElement = daElemento.Clone();
                    DialogResult addDialogResult = DialogResult.Yes;
                    if (FindDataElement(clonedElement.Codice, clonedElement.Marca) != null)
                    {
                        // The clone gets a free copy code in the current document only when a
                        // same-named element exists, before the question is shown.
                        clonedElement.SetCopyCode((IDocumentEntry)currentDocument);
                        addDialogResult = MessageService.AskQuestion(
                            String.Format(ResStringheArchivio.WarningElementoStessoNomePresenteAggiungi, clonedElement.Codice), false);
                    }

                    if (addDialogResult == DialogResult.Yes)
                    {
                        clonedElement.FindOrAdd((IDocumentEntry)currentDocument);
                        currentDocument.IsModified = true;

                        MessageService.ShowInfo(
                            String.Format(ResStringheArchivio.MsgElementoAggiunto, clonedElement.Marca, clonedElement.Codice), false);
                    }
                }
            }
        }

        /// <summary>
        /// Gestisce il doppio click su una riga della grid
        /// </summary>
        protected virtual void HandleRowDoubleClick()
        {
            Point clientPoint = GridCtrl.PointToClient(MousePosition);
            GridHitInfo info = GridView.CalcHitInfo(clientPoint);
            // Double clicks on headers, empty space or group rows are ignored; in Browse mode a
            // double click on a row does nothing.
            if (info.InRow)
            {
                if (this.currentMode != SearchMode.Browse)
                {
                    ToggleSelectionInverted();
                }
            }
        }

        /// <summary>
        /// Mostra il dettaglio dell'elemento con il focus
        /// </summary>
        protected virtual void EditFocusedElement()
        {
            IDataElement comp = (GridView.GetFocusedRow() as IDataElement);
            // Details are read-only for Interno archives and in the pick modes Select2 and
            // MultiSelect.
            Boolean readOnly = (currentArchiveDocument.TipoDocumento == DocumentType.Interno) 
                || (currentMode == SearchMode.Select2 || currentMode == SearchMode.MultiSelect);
            if (MostraDettagli(GridView.GetFocusedRow() as IDataElement, currentArchiveDocument, readOnly, false))
            {
                Cerca();
                // After the reload the previously focused element is found again by equality and
                // refocused.
                GridView.FocusedRowHandle = GridView.GetRowHandle(GetSelectedRowHandleIndex(comp));
            }
        }

        /// <summary>
        /// Cancella tutti gli argomenti dei filtri
        /// </summary>
        protected virtual void ConfirmClearFilters()
        {
            if (MessageService.AskConfirmation(ResStringheArchivio.QAnnullareFiltriRicerca,
                false) == DialogResult.Yes)
            {
                InternalResetFiltro();
            }
        }

        private void InternalResetFiltro()
        {
            ResetFields();
            GridCtrl.DataSource = null;
            SetLayoutPerRicercaVuota(false);
        }

        /// <summary>
        /// Azzera i filtri ed esegue la ricerca.
        /// </summary>
        protected virtual void ResetAndSearch()
        {
            InternalResetFiltro();
            Cerca();
        }

        /// <summary>
        /// Set dei colori di visualizzazione per la grid
        /// </summary>
        /// <param name="setNormalColors">Se true impone i colori normali (black), viceversa se false, i colori sono gray</param>
        protected virtual void SetRowFontStyle(Boolean setNormalColors)
        {
            if (setNormalColors)
            {
                GridView.Appearance.Row.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Pixel);
                GridView.Appearance.Row.ForeColor = Color.Black;

                GridView.Appearance.FocusedRow.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Pixel);
                GridView.Appearance.FocusedRow.ForeColor = Color.Black;

                GridView.Appearance.SelectedRow.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Pixel);
                GridView.Appearance.SelectedRow.ForeColor = Color.Black;

                GridView.Appearance.HideSelectionRow.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Pixel);
                GridView.Appearance.HideSelectionRow.ForeColor = Color.Black;
            }
            else
            {
                GridView.Appearance.Row.Font = new Font("Tahoma", 11, FontStyle.Italic, GraphicsUnit.Pixel);
                GridView.Appearance.Row.ForeColor = Color.Gray;

                GridView.Appearance.FocusedRow.Font = new Font("Tahoma", 11, FontStyle.Italic, GraphicsUnit.Pixel);
                GridView.Appearance.FocusedRow.ForeColor = Color.Gray;

                GridView.Appearance.SelectedRow.Font = new Font("Tahoma", 11, FontStyle.Italic, GraphicsUnit.Pixel);
                GridView.Appearance.SelectedRow.ForeColor = Color.Gray;

                GridView.Appearance.HideSelectionRow.Font = new Font("Tahoma", 11, FontStyle.Italic, GraphicsUnit.Pixel);
                GridView.Appearance.HideSelectionRow.ForeColor = Color.Gray;
            }
            GridView.Invalidate();
        }

        /// <summary>
        /// Restituisce gli elementi i cui archivi vanno scaricati dalla memoria al cambio di archivio
        /// </summary>
        protected virtual List<IDocumentFile> GetArchiveItems()
        {
            return null;
        }

        /// <summary>
        /// Al cambio dell'archivio di ricerca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbOrigine_EditValueChanged(Object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var documentoList = GetDocumentiConArchivio();
            // External documents from the combo are used as chosen; others are matched by Nome
            // against the fresh document list, and no match falls back to the all-archives
            // document.
            if (((IDocumentFile)CmbOrigineDati.EditValue).TipoDocumento
                == DocumentType.Esterno)
            {
                currentArchiveDocument = CmbOrigineDati.EditValue as IDocumentFile; 
            }
            else
            {
                currentArchiveDocument = documentoList.
                    Where(i => i.Nome == ((IDocumentFile)CmbOrigineDati.EditValue).Nome).FirstOrDefault();
            }

            // Dischargeable archives are unloaded before the new archive is loaded.
            ReloadEditorsMemory();
            if (currentArchiveDocument == null)
            {
                currentArchiveDocument = GetDocumentoConArchivioTutti();
            }
            else
            {
                currentArchiveDocument.Archivio.Load(currentArchiveDocument.TipoDocumento);
            }
            UpdateFilterState();
            UpdateCopyButtonVisibility();
            // currentArchiveDocument can still be null here if GetDocumentoConArchivioTutti
            // returns null, and reading Nome would then throw.
            SetDefaultComboArchivi(currentDocument, currentArchiveDocument.Nome);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Scarica dalla memoria gli archivi scaricabili
        /// </summary>
        private void ReloadEditorsMemory()
        {
            var allEditors = GetArchiveItems();
            if (allEditors != null)
            {
                foreach (var editor in allEditors.Where(i => i.Archivio.Dischargable).Select(i => i.Archivio))
                {
                    editor.Discharge();
                }
            }
        }

        /// <summary>
        /// TxtCodice_EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtCodice_EditValueChanged(Object sender, EventArgs e)
        {
            UpdateFilterState();
        }

        /// <summary>
        /// TxtMarca_EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtMarca_EditValueChanged(Object sender, EventArgs e)
        {
            UpdateFilterState();
        }

        /// <summary>
        /// TxtSerie_EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSerie_EditValueChanged(Object sender, EventArgs e)
        {
            UpdateFilterState();
        }

        /// <summary>
        /// TxtDescrizione_EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtDescrizione_EditValueChanged(Object sender, EventArgs e)
        {
            UpdateFilterState();
        }

        /// <summary>
        /// gridView_DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(Object sender, EventArgs e)
        {
            HandleRowDoubleClick();
        }

        /// <summary>
        /// OnSelectClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnSelectClick(Object sender, EventArgs e)
        {
            ToggleSelection();
        }

        /// <summary>
        /// OnToggleInvertClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnToggleInvertClick(Object sender, EventArgs e)
        {
            // Wired to DeselectAll, not to an invert, despite the name.
            DeselectAll();
        }

        /// <summary>
        /// OnShowDetailsClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnShowDetailsClick(Object sender, EventArgs e)
        {
            EditFocusedElement();
        }

        /// <summary>
        /// OnEditInstanceClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEditInstanceClick(Object sender, EventArgs e)
        {
            EditElement(GetInstanceDataElement());
        }

        /// <summary>
        /// Restituisce un'istanza dell'elemento per la visualizzazione al dettaglio
        /// </summary>
        protected virtual IDataElement GetInstanceDataElement()
        {
            return null;
        }

        /// <summary>
        /// OnDeleteClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnDeleteClick(Object sender, EventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// OnDuplicateClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnDuplicateClick(Object sender, EventArgs e)
        {
            DuplicateSelected();
        }

        /// <summary>
        /// Copia l'elemento con il focus nell'archivio del documento corrente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnCopiaInArchivioDocumento_Click(object sender, EventArgs e)
        {
            AddElementToArchive();
        }

        /// <summary>
        /// OnClearClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnClearClick(Object sender, EventArgs e)
        {
            ConfirmClearFilters();
        }

        /// <summary>
        /// OnSearchClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnSearchClick(Object sender, EventArgs e)
        {
            Cerca();
        }

        /// <summary>
        /// OnGridMouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnGridMouseDown(Object sender, MouseEventArgs e)
        {
            pressedHitInfo = null;

            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(new Point(e.X, e.Y));
            // Any held modifier cancels drag tracking, so Ctrl/Shift clicks stay grid
            // multi-selection gestures and never start a drag.
            if (Control.ModifierKeys != Keys.None)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (hitInfo.RowHandle >= 0)
                {
                    pressedHitInfo = hitInfo;
                }
            }
        }

        /// <summary>
        /// OnGridMouseMove
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnGridMouseMove(Object sender, MouseEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.Button == MouseButtons.Left)
            {
                if (pressedHitInfo != null)
                {
                    // A drag starts only once the pointer leaves a SystemInformation.DragSize box
                    // centred on the press point; with a 4x4 drag size and a press at (100,50) the
                    // box spans x 98..101 and y 48..51.
                    Size dragSize = SystemInformation.DragSize;
                    Rectangle dragRect = new Rectangle(new Point(pressedHitInfo.HitPoint.X - dragSize.Width / 2,
                        pressedHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                    if (!dragRect.Contains(new Point(e.X, e.Y)))
                    {
                        var selRows = gridView.GetSelectedRows();

                        List<IDataElement> selectedRowsList = new List<IDataElement>();
                        foreach (int rowHandle in selRows)
                        {
                            IDataElement comp = gridView.GetRow(rowHandle) as IDataElement;
                            if (comp != null)
                            {
                                selectedRowsList.Add(comp);
                            }
                        }
                        // Group rows and other non-DataElement rows are skipped, so nothing is
                        // dragged when no data row is selected.
                        if (selectedRowsList.Count > 0)
                        {
                            System.Windows.Forms.DragDropEffects dropEffect =
                                gridView.GridControl.DoDragDrop(new DraggableDataElements(selectedRowsList, this.currentArchiveDocument), DragDropEffects.Copy);
                            // Clearing the press info after DoDragDrop returns keeps later mouse
                            // moves from starting a second drag until a new left press.
                            pressedHitInfo = null;
                            // Marking the DevExpress mouse args handled stops the grid from also
                            // treating the move as a selection drag.
                            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnKeyDownSearch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnKeyDownSearch(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Cerca();
            }
        }

        /// <summary>
        /// gridView_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_SelectionChanged(Object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            Boolean singleSelection = true;
            if (GridView.SelectedRowsCount > 1)
            {
                singleSelection = false;
            }
            if (CtrlToolbar != null)
            {
                // Duplicate is allowed only for a single selected row in an Utente archive; Edit
                // only needs a single row.
                CtrlToolbar.DuplicateButton.Enabled = singleSelection
                    && currentArchiveDocument.TipoDocumento == DocumentType.Utente;
                CtrlToolbar.EditButton.Enabled = singleSelection;
            }
        }

        /// <summary>
        /// Rilascia le risorse utilizzate
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
