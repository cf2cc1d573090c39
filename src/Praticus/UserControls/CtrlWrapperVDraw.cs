/*
 * Hosts a VectorDraw canvas next to a docked panel that holds a type-selection combo and a
 * properties control, and relays that control's events outward as this control's own events. The
 * host pushes state in through SetTavola, SetImpianto, SetVdDocument and NotifyAction. Once both
 * the vdDocument and the Tavola are set, AggiornaComboTipiElementi groups the active layout's
 * entities into categories and fills the combo. Picking a combo entry selects that group's figures
 * on the canvas and raises PropertyUpdated. The shared isUpdatingSelection flag keeps a combo
 * rebuild from triggering a selection. Symbol categories are resolved by searching the program,
 * user and document symbol archives.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Nodes;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.EditorArchivioSimboli;
using Praticus.Event;
using Praticus.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;


namespace Praticus.UserControls
{

    public partial class CtrlWrapperVDraw : CtrlBaseADFPraticus, IDrawableContainer
    {
        /// <summary>
        /// Raised when the properties control reports a change, and with the name
        /// "SelectionChanged" after a combo pick selects a group.
        /// </summary>
        public event PropertyUpdatedHandler PropertyUpdated;
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            PropertyUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// Raised on a drop onto the canvas and whenever the properties control reports a symbol
        /// selection.
        /// </summary>
        public event ObjectSelectedEventHandler ObjectSelected;
        public void OnObjectSelected(ObjectSelectedEventArgs e)
        {
            ObjectSelected?.Invoke(this, e);
        }

        public event ConfiguraLibreriaEventHandler LibreriaSelected;
        public void OnLibreriaSelected(ConfiguraLibreriaEventArgs e)
        {
            LibreriaSelected?.Invoke(this, e);
        }

        /// <summary>
        /// Must be set before the combo can be built; also used to match traces and symbols by id
        /// in GetTipoElemento.
        /// </summary>
        private Tavola tavola = null;
        private CertificazioneImpianto impianto = null;
        /// <summary>
        /// Set only when NotifyAction receives a Documento; while set, GetArchiviDaConsultare also
        /// searches this document's own symbol archives.
        /// </summary>
        private Documento documento = null;

        /// <summary>
        /// Resolved in DragEnter and read in DragDrop, so a drop sends whatever block the last
        /// tree-node DragEnter resolved.
        /// </summary>
        EditorArchivioSimboli.Blocco bloccoDescrittivoCorrente;

        public VectorDraw.Professional.Control.VectorDrawBaseControl VectorDraw => vdraw;

        /// <summary>
        /// Toggled by DisableHistoryManager and EnableHistoryManager.
        /// </summary>
        public bool DisabilitaHistory { get; set; }

        private VectorDraw.Professional.vdObjects.vdDocument vdDoc = null;


        /// <summary>
        /// Kept aligned with the combo items: item value i refers to gruppiElementi[i], and index 0
        /// is always the "Tutto" group after a rebuild.
        /// </summary>
        private List<GruppoElementi> gruppiElementi = new List<GruppoElementi>();

        
        /// <summary>
        /// Set during both the combo rebuild and the selection handler. Setting EditValue inside
        /// the rebuild fires EditValueChanged, which sees the flag and returns, so a rebuild never
        /// selects figures on its own.
        /// </summary>
        private bool isUpdatingSelection = false;

        public CtrlWrapperVDraw()
        {
            // The child controls are created here, so the handlers can only be attached after this
            // call.
            InitializeComponent();

            ctrlProprietaDrawableElement.PropertyUpdated += ctrlProprietaDrawableElement1_PropertyUpdated;
            ctrlProprietaDrawableElement.ObjectSelected += CtrlElencoSimboli_ObjectSelected;
            ctrlProprietaDrawableElement.LibreriaSelected += CtrlElencoSimboli_LibreriaSelected;
            
            cmbSelezionaTipo.EditValueChanged += CmbSelezionaTipo_EditValueChanged;
            
            HelpFile = HelpFiles.CtrlVectorDraw;
        }

        public void NotifyAction(EnumNotifableAction action, object data)
        {
            // Shown before the switch, so ExitState is the only action that leaves the properties
            // control hidden.
            ctrlProprietaDrawableElement.Visible = true;
            switch (action)
            {
                case EnumNotifableAction.ShowProperties:
                    if (data == null)
                    {
                        // A null payload clears the properties control.
                        ctrlProprietaDrawableElement.SetData(null);
                    }
                    else if (data is Documento)
                    {
                        // Stored so that later archive lookups include this document's own
                        // archives.
                        documento = data as Documento;
                        ctrlProprietaDrawableElement.SetData(data);
                    }
                    else
                    {
                        // Other payloads are loaded after the canvas's active document has been
                        // set on the control.
                        ctrlProprietaDrawableElement.SetData(vdraw.ActiveDocument);
                        ctrlProprietaDrawableElement.SetData(data);
                    }
                    // Does nothing until both vdDoc and tavola are set.
                    AggiornaComboTipiElementi();
                    break;
                    
                case EnumNotifableAction.ReadOnlyTesto:
                    // data must be a boolean here; any other payload makes the cast throw.
                    ctrlProprietaDrawableElement.SetTestoReadOnly((bool)data);
                    break;
                    
                case EnumNotifableAction.ReadOnlySelezionaImmagine:
                    ctrlProprietaDrawableElement.SetSelezionaImmagineReadOnly((bool)data);
                    break;
                    
                case EnumNotifableAction.ExitState:
                    ctrlProprietaDrawableElement.Visible = false;
                    break;
                    
                case EnumNotifableAction.InserimentoSimbolo:
                    // A payload that is not a Blocco reaches the call as null.
                    ctrlProprietaDrawableElement.CopiaSimboloInDocumento(data as Blocco);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the combo, which has an effect only if a vdDocument has already been set.
        /// </summary>
        public void SetTavola(Tavola tavola)
        {
            this.tavola = tavola;
            AggiornaComboTipiElementi();
        }

        public void SetImpianto(CertificazioneImpianto impianto)
        {
            this.impianto = impianto;
        }

        /// <summary>
        /// Rebuilds the combo, which has an effect only if a Tavola has already been set.
        /// </summary>
        public void SetVdDocument(VectorDraw.Professional.vdObjects.vdDocument vdDoc)
        {
            this.vdDoc = vdDoc;
            AggiornaComboTipiElementi();
        }

        /// <summary>
        /// These members do nothing in this control.
        /// </summary>
        public void SetState(string strState) { }
        public void SetToolbarCommand(bool selezionaDown, bool cancellaEnabled, bool ruotaDown, bool spostaDown) { }
        public void UpdateOsnapMode() { }

        private void vdraw_DragEnter(object sender, DragEventArgs e)
        {
            // Only TreeListNode payloads get the Copy effect; for any other data the effect stays
            // unset, and WinForms then does not raise DragDrop.
            if (e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                e.Effect = DragDropEffects.Copy;

                TreeListNode nodeSelezionato = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;

                bloccoDescrittivoCorrente = ctrlProprietaDrawableElement.GetBloccoDescrittivoCorrente(nodeSelezionato);
            }
        }

        /// <summary>
        /// Sends the block resolved at DragEnter with the current archive type, and with both
        /// favourites flags false.
        /// </summary>
        private void vdraw_DragDrop(object sender, DragEventArgs e)
        {
            OnObjectSelected(new ObjectSelectedEventArgs(bloccoDescrittivoCorrente, 
                ctrlProprietaDrawableElement.GetTipoArchivio(), false, false));
        }

        private void CtrlElencoSimboli_ObjectSelected(object sender, ObjectSelectedEventArgs e)
        {
            OnObjectSelected(new ObjectSelectedEventArgs(e.Blocco, e.TipoArchivio, e.AddAPreferiti, e.RemovePreferiti));
        }

        private void CtrlElencoSimboli_LibreriaSelected(object sender, ConfiguraLibreriaEventArgs e)
        {
            OnLibreriaSelected(new ConfiguraLibreriaEventArgs(e.TipoArchivio));
        }

        private void dockProprieta_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            // Closing is turned into a sliding hide, and cancelling the close keeps the panel
            // under the dock manager.
            e.Panel.HideSliding();
            e.Cancel = true;
        }

        private void dockProprieta_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            // The close button is shown only while the panel is auto-hidden, where ClosingPanel
            // turns it into a hide.
            if (e.Visibility == DockVisibility.AutoHide)
                e.Panel.Options.ShowCloseButton = true;
            else
                e.Panel.Options.ShowCloseButton = false;
        }

        private void ctrlProprietaDrawableElement1_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            this.OnPropertyUpdated(e);
        }

        private void CmbSelezionaTipo_EditValueChanged(object sender, EventArgs e)
        {
            // Calls made while a rebuild or another selection is running are ignored through the
            // flag.
            if (cmbSelezionaTipo.EditValue == null || vdDoc == null || isUpdatingSelection)
                return;
                
            try
            {
                isUpdatingSelection = true;
                
                // The item values are the int indexes assigned in AggiornaComboTipiElementi.
                int selectedIndex = (int)cmbSelezionaTipo.EditValue;
                // Returning here still clears the flag in the outer finally.
                if (selectedIndex < 0 || selectedIndex >= gruppiElementi.Count)
                    return;

                var gruppoSelezionato = gruppiElementi[selectedIndex];
                // Index 0 ("Tutto") selects every listed figure; empty groups leave the current
                // selection unchanged and raise no event.
                if (gruppoSelezionato != null && gruppoSelezionato.Figure.Count > 0)
                {
                    // Disabilita temporaneamente gli eventi di redraw
                    vdDoc.FreezeEntityDrawEvents.Push(true);
                    
                    try
                    {
                        // Clears the existing selection first, so each pick replaces it instead of
                        // adding to it.
                        vdDoc.Selections[0].RemoveAll();

                        foreach (var figura in gruppoSelezionato.Figure)
                        {
                            var result = vdDoc.Selections[0].AddItem(figura, true, global::VectorDraw.Professional.vdCollections.vdSelection.AddItemCheck.GroupOwnerByAddAppropriately);
                            // Each figure shows its grips and is updated while drawing events are
                            // frozen.
                            figura.ShowGrips = true;
                            ((vdPrimary)figura).Update();
                            figura.Invalidate();
                        }
                        
                        // Forza il redraw una sola volta
                        vdDoc.Invalidate();
                        // The document is redrawn once after the loop instead of once per figure.
                        vdDoc.Redraw(true);
                    }
                    finally
                    {
                        // Riabilita gli eventi
                        vdDoc.FreezeEntityDrawEvents.Pop();
                    }

                    // Sends the selected group as the event payload, with null in the middle
                    // argument.
                    OnPropertyUpdated(new PropertyUpdatedEventArgs("SelectionChanged", null, gruppoSelezionato));
                }
            }
            finally
            {
                isUpdatingSelection = false;
            }
        }

        public void DisableHistoryManager()
        {
            this.DisabilitaHistory = true;
        }

        public void EnableHistoryManager()
        {
            this.DisabilitaHistory = false;
        }

        public void SetCursor(Cursor cursor)
        {
        }

        /// <summary>
        /// Rebuilds the combo from the active layout. For example, three lines and two texts give
        /// the items "Tutto (5)", "Linea (3)" and "Testo (2)" with the values 0, 1 and 2.
        /// </summary>
        private void AggiornaComboTipiElementi()
        {
            // When a precondition fails, the combo keeps its previous items and groups.
            if (vdDoc == null || tavola == null || isUpdatingSelection)
                return;

            try
            {
                isUpdatingSelection = true;
                
                // Both lists are cleared together so that their indexes stay aligned.
                gruppiElementi.Clear();
                cmbSelezionaTipo.Properties.Items.Clear();

                List<vdFigure> entita = new List<vdFigure>();
                foreach (vdFigure figura in vdDoc.ActiveLayOut.Entities)
                {
                    // Only these entity types are listed; any other entity in the layout is left
                    // out.
                    if (figura is vdLine || figura is vdArc || figura is vdCircle || figura is vdRect ||
                        figura is vdPolyline || figura is vdInsert || figura is vdDimension || 
                        figura is vdLeader || figura is vdText || figura is vdMText || figura is vdImage)
                    {
                        vdInsert insert = figura as vdInsert;
                        // Inserts on the background layer and on the "Cartigli", "Formato" and
                        // "Legenda" layers are excluded.
                        if (insert != null && (insert.Layer?.Name == Language.StringheLayer.LayerSfondo || 
                                               insert.Layer?.Name == "Cartigli" || 
                                               insert.Layer?.Name == "Formato" || 
                                               insert.Layer?.Name == "Legenda"))
                            continue;
                            
                        vdImage img = figura as vdImage;
                        // Images carrying the SfondoPDF extended property are excluded.
                        if (img != null && img.XProperties.FindName(StringheDisegno.SfondoPDF) != null)
                            continue;

                        entita.Add(figura);
                    }
                }

                if (entita.Count == 0)
                {
                    // With nothing to list, the combo is already empty at this point and is
                    // disabled.
                    cmbSelezionaTipo.Enabled = false;
                    return;
                }

                cmbSelezionaTipo.Enabled = true;
                
                // Raggruppa per tipo
                RaggruppaElementi(entita);
                
                // Aggiungi opzione "Tutto" all'inizio
                var gruppoTutto = new GruppoElementi 
                { 
                    TipoElemento = "Tutto", 
                    Count = entita.Count, 
                    Figure = entita 
                };
                // Inserting at index 0 shifts the per-type groups to start at 1, which matches the
                // item values assigned below.
                gruppiElementi.Insert(0, gruppoTutto);
                
                int index = 0;
                foreach (var gruppo in gruppiElementi)
                {
                    // The item's value is its index in gruppiElementi, and an image index of -1
                    // means the item has no image.
                    cmbSelezionaTipo.Properties.Items.Add(
                        new ImageComboBoxItem($"{gruppo.TipoElemento} ({gruppo.Count})", index, -1));
                    index++;
                }
                
                if (cmbSelezionaTipo.Properties.Items.Count > 0)
                    cmbSelezionaTipo.EditValue = 0;
            }
            finally
            {
                isUpdatingSelection = false;
            }
        }

        /// <summary>
        /// Appends one group per type name to gruppiElementi, sorted by name. Figures whose type is
        /// null are dropped, so the group counts can add up to less than the "Tutto" count.
        /// </summary>
        private void RaggruppaElementi(List<vdFigure> entita)
        {
            var gruppi = new Dictionary<string, List<vdFigure>>();
            
            foreach (var figura in entita)
            {
                string tipo = GetTipoElemento(figura);
                if (tipo == null) continue;
                    
                if (!gruppi.ContainsKey(tipo))
                    gruppi[tipo] = new List<vdFigure>();
                gruppi[tipo].Add(figura);
            }
            
            // Ordina per nome tipo
            foreach (var gruppo in gruppi.OrderBy(x => x.Key))
            {
                gruppiElementi.Add(new GruppoElementi 
                { 
                    TipoElemento = gruppo.Key, 
                    Count = gruppo.Value.Count, 
                    Figure = gruppo.Value 
                });
            }
        }

        /// <summary>
        /// A polyline whose id matches a Tavola entity is labelled by its network kind. An insert
        /// is labelled by its archive category, then by the symbol's block name, then by its own
        /// block name. Other figures, including polylines with no match, are labelled by their
        /// entity type.
        /// </summary>
        private string GetTipoElemento(vdFigure figura)
        {
            // Controlla se è un trace
            vdPolyline polyline = figura as vdPolyline;
            if (polyline != null && polyline.XProperties.FindName(StringheDisegno.ID) != null)
            {
                // The stored id is compared with the entity ids only after the part up to the
                // first underscore has been removed.
                string localId = GetLocalId(polyline.XProperties.FindName(StringheDisegno.ID));
                EntitaTavola trace = tavola?.EntitaTavola.Find(item => item.Id == localId);
                if (trace != null)
                {
                    if (trace is EntitaTavolaElettrico) return "Cavo elettrico";
                    else if (trace is EntitaTavolaIdraulico) return "Tubazione idraulica";
                    else if (trace is EntitaTavolaGas) return "Tubazione gas";
                    else if (trace is EntitaTavolaMessaATerra) return "Cavo messa a terra";
                    else if (trace is EntitaTavolaAntincendio) return "Tubazione antincendio";
                    else return "Tubazione generica";
                }
            }
            
            // Controlla se è un simbolo
            vdInsert insert = figura as vdInsert;
            if (insert != null)
            {
                // Returns null for the excluded layers, which makes RaggruppaElementi skip the
                // figure.
                if (insert.Layer?.Name == Language.StringheLayer.LayerSfondo || 
                    insert.Layer?.Name == "Cartigli" || 
                    insert.Layer?.Name == "Formato" || 
                    insert.Layer?.Name == "Legenda")
                    return null;

                // Used when the insert has no id or its symbol is not found in the Tavola.
                string nomeBlocco = insert.Block?.Name ?? "Simbolo generico";
                
                // Cerca il simbolo nella tavola per ottenere la categoria corretta
                if (insert.XProperties.FindName(StringheDisegno.ID) != null)
                {
                    string localId = GetLocalId(insert.XProperties.FindName(StringheDisegno.ID));
                    Simbolo simbolo = tavola?.SimboliInTavola.Find(item => item.Id == localId);
                    // A symbol with no category falls back to its block name.
                    if (simbolo != null && !string.IsNullOrEmpty(simbolo.NomeBlocco))
                    {
                        string nomeCategoriaSimbolo = GetNomeCategoriaSimbolo(simbolo);
                        if (!string.IsNullOrEmpty(nomeCategoriaSimbolo))
                        {
                            return nomeCategoriaSimbolo;
                        }
                        
                        // Fallback: usa il nome del blocco
                        return simbolo.NomeBlocco;
                    }
                }
                return nomeBlocco;
            }
            
            // Altri tipi di entità
            if (figura is vdLine) return "Linea";
            else if (figura is vdArc) return "Arco";
            else if (figura is vdCircle) return "Cerchio";
            else if (figura is vdRect) return "Rettangolo";
            else if (figura is vdLeader) return "Leader";
            else if (figura is vdText) return "Testo";
            else if (figura is vdMText) return "Testo multiplo";
            else if (figura is vdImage) return "Immagine";
            else if (figura is vdDimension) return "Quota";
            else if (figura is vdPolyline) return "Polilinea";

            return "Elemento generico";
        }

        /// <summary>
        /// Drops everything up to and including the first underscore. For example, "12_ABC" gives
        /// "ABC" and "A_B_C" gives "B_C", while "_X" is returned whole because the underscore is at
        /// index 0. A null property or value gives an empty string.
        /// </summary>
        private string GetLocalId(vdXProperty xProp)
        {
            if (xProp == null || xProp.PropValue == null) return string.Empty;

            string id = xProp.PropValue.ToString();

            int indexOfUnderScore = id.IndexOf('_');
            if (indexOfUnderScore > 0)
                return id.Substring(indexOfUnderScore + 1);

            return id;
        }

        /// <summary>
        /// Returns the descriptive name of the first category found: for each archive in order, it
        /// finds a BLOCCO with the symbol's block name and then the CATEGORIA whose ID equals that
        /// block's ParentID. Returns empty when no archive yields a non-empty name.
        /// </summary>
        private string GetNomeCategoriaSimbolo(Simbolo simbolo)
        {
            if (simbolo == null || string.IsNullOrEmpty(simbolo.NomeBlocco))
                return string.Empty;

            var archiviDaConsultare = GetArchiviDaConsultare(simbolo.TipoArchivio);

            foreach (var archivio in archiviDaConsultare)
            {
                // Skips null archives, such as a document or data-store archive that was never
                // loaded.
                if (archivio == null || archivio.Blocchi == null) continue;

                var blocco = archivio.Blocchi.Find(item =>  item.Tipo == Blocco.TipoBlocco.BLOCCO && item.NomeBlocco == simbolo.NomeBlocco);
                if (blocco == null || string.IsNullOrEmpty(blocco.ParentID))
                {
                    continue;
                }

                var blocchiDescrittivo = archivio.Blocchi.Find(item => item.Tipo == Blocco.TipoBlocco.CATEGORIA && item.ID == blocco.ParentID);
                if (blocchiDescrittivo != null && !string.IsNullOrEmpty(blocchiDescrittivo.NomeDescrittivo))
                    return blocchiDescrittivo.NomeDescrittivo;
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the archives to search: the program, user and document archives for the given
        /// kind. NON_INDICATO collects all five kinds in the order electric, gas, hydraulic,
        /// architectural, fire, which is 15 entries with a document or 10 without. Any other value
        /// gives an empty list.
        /// </summary>
        private List<ArchivioBlocchi> GetArchiviDaConsultare(TipoArchivio tipoArchivio)
        {
            List<ArchivioBlocchi> ret = new List<ArchivioBlocchi>();

            if (tipoArchivio == TipoArchivio.ELETTRICO || tipoArchivio == TipoArchivio.NON_INDICATO)
            {
                ret.Add(Biz.DataStoreManager.ArchivioSimboliElettricoProgramma);
                ret.Add(Biz.DataStoreManager.ArchivioSimboliElettricoUtente);

                if (documento != null)
                    ret.Add(documento.ArchivioSimboliElettrico);
            }

            if (tipoArchivio == TipoArchivio.GAS || tipoArchivio == TipoArchivio.NON_INDICATO)
            {
                ret.Add(Biz.DataStoreManager.ArchivioSimboliGasProgramma);
                ret.Add(Biz.DataStoreManager.ArchivioSimboliGasUtente);

                if (documento != null)
                    ret.Add(documento.ArchivioSimboliGas);
            }

            if (tipoArchivio == TipoArchivio.IDRAULICO || tipoArchivio == TipoArchivio.NON_INDICATO)
            {
                ret.Add(Biz.DataStoreManager.ArchivioSimboliIdraulicoProgramma);
                ret.Add(Biz.DataStoreManager.ArchivioSimboliIdraulicoUtente);

                if (documento != null)
                    ret.Add(documento.ArchivioSimboliIdraulico);
            }

            if (tipoArchivio == TipoArchivio.ARCHITETTONICO || tipoArchivio == TipoArchivio.NON_INDICATO)
            {
                ret.Add(Biz.DataStoreManager.ArchivioSimboliArchitettonicoProgramma);
                ret.Add(Biz.DataStoreManager.ArchivioSimboliArchitettonicoUtente);

                if (documento != null)
                    ret.Add(documento.ArchivioSimboliArchitettonico);
            }

            if (tipoArchivio == TipoArchivio.ANTINCENDIO || tipoArchivio == TipoArchivio.NON_INDICATO)
            {
                ret.Add(Biz.DataStoreManager.ArchivioSimboliAntincendioProgramma);
                ret.Add(Biz.DataStoreManager.ArchivioSimboliAntincendioUtente);

                if (documento != null)
                    ret.Add(documento.ArchivioSimboliAntincendio);
            }

            return ret;
        }
    }
}
