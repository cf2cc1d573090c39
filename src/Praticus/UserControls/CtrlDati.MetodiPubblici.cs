/*
 * Provides the public operations of the document data control. These load the document tree,
 * commit the active input control, move focus to a field that needs validation, add plates and
 * panels under a unique name, delete the selected tree node according to the type of its data, and
 * build a merged PDF dossier. The methods share the tvDocumento tree, treeViewManager, docManager
 * and currentControl. Each add or remove first changes the document model, then mirrors the change
 * in the tree through treeViewManager, and then sets docManager.Documento.IsModified. The dossier
 * path runs a selection dialog, a save dialog, RTF regeneration, RTF-to-PDF conversion, drawing
 * export, concatenation and, optionally, a PDF/A re-save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlDati: System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Evento di selezione della scheda del gruppo per la replica
        /// </summary>
        public event Praticus.Event.GruppoPerReplicaSelectedTabEventHandler GruppoPerReplicaSelectedTabEvent
        {
            // The public event forwards subscriptions to the gruppoPerReplicaSelectedTabEvent field.
            add { this.gruppoPerReplicaSelectedTabEvent += value; }
            remove { this.gruppoPerReplicaSelectedTabEvent -= value; }
        }

        /// <summary>
        /// Imposta il gestore del documento
        /// </summary>
        /// <param name="docManager">Gestore del documento</param>
        public void SetDocManager(Praticus.Biz.DocManager docManager)
        {
            // docManager is used by LoadData, the add and remove methods and the dossier export,
            // and none of them checks it for null, so this must be called before any of them.
            this.docManager = docManager;
        }

        /// <summary>
        /// Indica se l'albero del documento è a schermo intero
        /// </summary>
        public bool TreeViewFullScreen
        {
            get { return this.treeviewFullScreen; }
            set { this.treeviewFullScreen = value; }
        }

        /// <summary>
        /// Carica i dati del documento
        /// </summary>
        public void LoadData()
        {
            // The event factory is kept FROZEN while the tree is rebuilt and the modified-data
            // notification is raised, and is set back to NOT_FROZEN only after both steps. An
            // exception in between leaves it frozen.
            this.docManager.Documento.GetEventFactory().FreezeAction = Praticus.Biz.EventFactory.ActionState.FROZEN;
            this.InitTreeView();
            this.ctrlDatiGenerali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDatiGenerali.Visible = true;
            // Raising modified-data with false makes a freshly loaded document report itself as
            // unmodified.
            this.OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(false));
            this.docManager.Documento.GetEventFactory().FreezeAction = Praticus.Biz.EventFactory.ActionState.NOT_FROZEN;
            // The on-demand panel is shown only when the application runs as one particular custom
            // version, and is hidden in every other case.
            this.pnlOnDemand.Visible = Praticus.Global.Core.ApplicationData.CustomVersion == Praticus.Global.ApplicationData.CustomVersions.LANROVEL_SPA;
        }

        /// <summary>
        /// Crea l'editor RTF per il modello.
        /// </summary>
        private void CreaRTFEditorForModello()
        {
            // Builds the template RTF editor in code rather than in the designer. It starts with
            // an empty file name, variable path, text and title, and with no colour-cell or RTF
            // manager. The toolbar shows only the insert-variable button, although importing is
            // flagged as enabled.
            this.ctrlTEModelloRTF = new CtrlTEModelloRTF() { BackColor = System.Drawing.Color.White };
            this.ctrlTEModelloRTF.ColorCellManager = null;
            this.ctrlTEModelloRTF.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrlTEModelloRTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTEModelloRTF.EditableStyleManager = false;
            this.ctrlTEModelloRTF.EnableImportaButton = true;
            this.ctrlTEModelloRTF.FileNameCorrente = string.Empty;
            this.ctrlTEModelloRTF.FilePathVariabili = string.Empty;
            this.ctrlTEModelloRTF.Location = new System.Drawing.Point(0, 0);
            this.ctrlTEModelloRTF.Modified = false;
            this.ctrlTEModelloRTF.Name = "ctrlTEModelloRTF";
            this.ctrlTEModelloRTF.ReadOnly = false;
            this.ctrlTEModelloRTF.RicaricaDopoComposizione = false;
            this.ctrlTEModelloRTF.RTFManager = null;
            this.ctrlTEModelloRTF.ShowBtnComponi = false;
            this.ctrlTEModelloRTF.ShowBtnEliminaDocumento = false;
            this.ctrlTEModelloRTF.ShowBtnEsportaVariabili = false;
            this.ctrlTEModelloRTF.ShowBtnImporta = false;
            this.ctrlTEModelloRTF.ShowBtnInserisciVariabile = true;
            this.ctrlTEModelloRTF.ShowBtnNuovoDocumento = false;
            this.ctrlTEModelloRTF.ShowButtonStyleEditor = false;
            this.ctrlTEModelloRTF.ShowToolbar = true;
            this.ctrlTEModelloRTF.Size = new System.Drawing.Size(433, 496);
            this.ctrlTEModelloRTF.TabIndex = 3;
            this.ctrlTEModelloRTF.TestoCorrente = string.Empty;
            this.ctrlTEModelloRTF.Titolo = string.Empty;
            this.ctrlTEModelloRTF.Visible = true;

            // Each call creates a new editor and subscribes it to the insert-variable handler. Any
            // earlier instance keeps its own subscription.
            this.ctrlTEModelloRTF.InserisciVariabileEvent += new EventHandler(this.CtrlTEModelloRTF_InserisciVariabileEvent);
        }

        /// <summary>
        /// Commit dei dati di certificazione
        /// </summary>
        public void CommmitDatiControllo()
        {
            CtrlBasePraticus ctrlDatiInput;

            // Only a CtrlBasePraticus can be committed, so any other active control, or no active
            // control, makes this a no-op.
            ctrlDatiInput = this.currentControl as CtrlBasePraticus;
            if (ctrlDatiInput != null)
            {
                // Invalid data is simply not committed, and this method reports nothing to the
                // caller.
                if(ctrlDatiInput.ValidateData())
                    ctrlDatiInput.Commit();
            }
        }

        /// <summary>
        /// Finalizza l'inserimento dei dati correnti
        /// </summary>
        internal void Commit()
        {
            // Unlike CommmitDatiControllo, this commits the active control without running
            // ValidateData first.
            if (this.currentControl != null && this.currentControl is CtrlBasePraticus ctrlDatiInput)
                ctrlDatiInput.Commit();
        }

        /// <summary>
        /// Imposta il focus su un dato da validare.
        /// </summary>
        /// <param name="dato">Dato da validare</param>
        public void FocusDatoDaValidare(Praticus.Common.DatoDaValidare dato)
        {
            // Focus is taken first so the control is active before the tree selection changes.
            this.Focus();
            // This handler is detached so that the programmatic selection below does not run the
            // normal node-selection logic. It is attached again once the search ends.
            this.tvDocumento.AfterSelect -= this.tvDocumento_AfterSelect;

            BaseTreeNode nodo = null;
            // Only data linked to a plant certification is searched. Otherwise the selection is
            // left as it is, and the focus request still goes to the currently active category.
            if(dato.CertificazioneImpianto is Praticus.Common.CertificazioneImpianto)
            {
                // The search runs in two levels. It first finds the certification node under
                // nodeImpianti whose Data matches, then the category node among that node's
                // children.
                foreach (BaseTreeNode nodoCertificazione in this.nodeImpianti.Nodes)
                {
                    if(nodoCertificazione.Data == dato.CertificazioneImpianto)
                    {
                        foreach (BaseTreeNode nodoCategoria in nodoCertificazione.Nodes)
                        {
                            if (nodoCategoria.Data == dato.Categoria)
                            {
                                nodo = nodoCategoria;
                                break;
                            }
                        }
                        // Selection happens only when a category node was found. A matching
                        // certification without that category keeps the search going over the
                        // remaining certification nodes.
                        if(nodo != null)
                        {
                            // Clearing the selection first makes the next assignment count as a
                            // change even when nodo was already selected.
                            this.tvDocumento.SelectedNode = null;
                            this.tvDocumento.SelectedNode = nodo;
                            break;
                        }
                    }
                }
            }

            this.tvDocumento.AfterSelect += this.tvDocumento_AfterSelect;

            // Focus on the specific field is delegated to the active category. If no category is
            // active, only the tree selection changes.
            if (this.categoriaAttiva != null)
                this.categoriaAttiva.FocusDatoDaValidare(dato);
        }

        /// <summary>
        /// Aggiunge una tavola al documento
        /// </summary>
        /// <param name="tavola">Tavola da aggiungere</param>
        /// <param name="focusOn">Indica se dare il focus alla tavola aggiunta</param>
        /// <param name="renameIfExistsSameName">Indica se rinominare la tavola quando già esiste una tavola con lo stesso nome</param>
        public void AggiungiTavola(Praticus.Common.Tavola tavola, bool focusOn, bool renameIfExistsSameName)
        {
            Praticus.Common.CertificazioneImpianto impianto; 
            // The target certification is taken from the currently selected tree node. If there is
            // none, the plate is not added, but IsModified is still set below.
            impianto = this.GetCertificazionePadre(this.tvDocumento.SelectedNode) as Praticus.Common.CertificazioneImpianto;
            if (impianto != null)
            {
                // Renaming always appends an increasing counter to the original name, not to the
                // last attempt. For example, if "Pianta" and "Pianta - 1" already exist, the plate
                // becomes "Pianta - 2".
                if (renameIfExistsSameName)
                {
                    Praticus.Common.Tavola tavolaEsistente = impianto.AllegatiETavole.Tavole.Find(t => t.Descrizione == tavola.Descrizione);
                    int i = 1;
                    string nuovoNome = tavola.Descrizione;
                    while (tavolaEsistente != null)
                    {
                        tavola.Descrizione = string.Format("{0} - {1}", nuovoNome, i);
                        tavolaEsistente = impianto.AllegatiETavole.Tavole.Find(t => t.Descrizione == tavola.Descrizione);
                        i++;
                    }
                }

                // The plate is added to the model first, so that the tree node created next is
                // bound to data that is already in the certification.
                impianto.AllegatiETavole.Tavole.Add(tavola);

                // The list node is found in the whole tree by matching the certification's Tavole
                // list, and the new node is added under it.
                BaseTreeNode nodoTavole = treeViewManager.FindNode(impianto.AllegatiETavole.Tavole, this.tvDocumento.Nodes);
                BaseTreeNode nodoTavola = treeViewManager.AddNode(nodoTavole, tavola);
                if (focusOn)
                    this.FocusNode(nodoTavola);
            }
            // This is set even when no certification was found and nothing was added.
            this.docManager.Documento.IsModified = true;
        }

        /// <summary>
        /// Interfaccia per la stampa del fascicolo PDF
        /// </summary>
        internal void CreaFascicoloPDF(Praticus.Common.CertificazioneImpianto impianto)
        {
            // The dialog hosts a CtrlStampePerFascicolo. Both SetData calls have to precede
            // LoadData so the control lists the prints and attachments of this certification.
            using (Praticus.Forms.FrmBaseDialogCtrlADFPraticus frmStampaDoc = new Praticus.Forms.FrmBaseDialogCtrlADFPraticus())
            {
                CtrlStampePerFascicolo ctrlStampa = new CtrlStampePerFascicolo();

                ctrlStampa.SetData(this.docManager);
                ctrlStampa.SetData(impianto);
                ctrlStampa.LoadData();
                frmStampaDoc.Text = "File da inserire nel fascicolo PDF";
                frmStampaDoc.SetCtrl(ctrlStampa);
                frmStampaDoc.SetMode(Praticus.Forms.FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                DialogResult result = frmStampaDoc.ShowDialog();

                // Everything below runs only when the user confirms the selection dialog with OK.
                if (frmStampaDoc.DialogResult == DialogResult.OK)
                {
                    // The PDF/A choice is read once here and decides, after merging, between the
                    // PDF/A re-save and the plain move.
                    bool esportaComePdfA = ctrlStampa.EsportaComePdfA;
                    
                    // Imposta il gestore del progresso per le operazioni di esportazione del fascicolo
                    Praticus.Biz.ProgressManager.Start();

                    // Iterazione su tutti i documenti per creare il fascicolo
                    Praticus.Biz.ProgressManager.UpdateState("Verifica dei documenti da generare...", 10);

                    // This outer try stops the progress indicator and shows a warning for any
                    // failure in the export, including the save dialog.
                    try{

                        // Crea finestra di dialogo per salvare il file come
                        using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog
                        {
                            Filter = "File PDF(*.pdf)|*.pdf",
                        })
                        {
                            // The suggested file name uses the current day, month and year as
                            // plain numbers, with no zero padding.
                            saveFileDialog.FileName = $"FascioloDichiarazioneConformita_{DateTime.Now.Day}_{DateTime.Now.Month}_{DateTime.Now.Year}.pdf";
                            saveFileDialog.Title = "Salva il fascicolo con nome";

                            // Mostra la finestra di dialogo e ottieni la scelta dell'utente
                            System.Windows.Forms.DialogResult choosedActionToSaveFile = saveFileDialog.ShowDialog();
                            // If the user cancels the save dialog, nothing is generated and
                            // execution goes straight to stopping the progress indicator.
                            if (choosedActionToSaveFile == System.Windows.Forms.DialogResult.OK)
                            {
                                string fileNamePdf = saveFileDialog.FileName;
                                bool deleteResult = true;
                                try
                                {
                                    // An existing target file is removed up front. If removal
                                    // fails, the user is warned and the whole generation is
                                    // skipped.
                                    if (System.IO.File.Exists(fileNamePdf)) System.IO.File.Delete(fileNamePdf);
                                }
                                catch
                                {
                                    deleteResult = false;
                                    Praticus.Global.Core.ManageMessage.Warning("Impossibile eliminare il file perchè utilizzato da un altro processo!", false);
                                }

                                if (deleteResult)
                                {
                                    // The order of this list becomes the page order of the
                                    // dossier: selected prints first, then selected attachments,
                                    // then drawings.
                                    List<string> filesNameToMerge = new List<string>();
                                    string finalFilenameMerged = string.Empty;

                                    // Recupero documenti serializzabili in formato RTF (variabili sostituite)
                                    ctrlStampa.GetStampeSelezionate().ForEach(x => filesNameToMerge.Add(x.FullFileName));

                                    // For electrical certifications, some selected attachments are
                                    // regenerated before merging. Each matching attachment's
                                    // FullFileName is redirected to the freshly generated print,
                                    // so the merge picks up the new file.
                                    if (impianto is Praticus.Common.Elettrico.CertificazioneImpiantoElettrico cie)
                                    {
                                        if (cie != null)
                                        {
                                            // Recupero eventuali istanze incendi per impianti speciali
                                            if(cie.UnitaAbitativa != null)
                                            {
                                                // The fire-prevention attachment is matched only by
                                                // this exact description and is regenerated from the
                                                // dwelling unit's StampaV3 print.
                                                Praticus.Common.Allegato tavolaIncendi = ctrlStampa.GetAllegatiSelezionati().Find(x => x.Descrizione.Equals("TAVOLA ISTANZE PREVENZIONE INCENDI IMPIANTI SPECIALI"));
                                                if (tavolaIncendi != null)
                                                {
                                                    var rtfFile = this.GeneraStampa(cie.UnitaAbitativa.StampaV3, impianto, true);
                                                    tavolaIncendi.FullFileName = cie.UnitaAbitativa.StampaV3.FullFileName;
                                                }
                                            }

                                            //Recupero i documenti contenenti la TRasmissione INAIL
                                            foreach (Praticus.Common.Elettrico.TrasmissioneINAIL462 trInail in cie.TrasmissioniINAIL)
                                            {
                                                // The description is matched against the site date
                                                // formatted as day_month_year. If DataCantiere is
                                                // null, the expected text ends right after the
                                                // trailing space.
                                                Praticus.Common.Allegato allegato = ctrlStampa.GetAllegatiSelezionati().Find(x => x.Descrizione.Equals($"Modello di trasmissione verifica periodica {trInail.DataCantiere?.ToString("dd_MM_yyyy")}"));
                                                if (allegato != null)
                                                {
                                                    // The INAIL print is regenerated from the
                                                    // transmission data before the attachment is pointed
                                                    // at it.
                                                    GeneraStampaTrasmissioneINAIL462(trInail.StampaDocumento, trInail, true);
                                                    allegato.FullFileName = trInail.StampaDocumento.FullFileName;
                                                }
                                            }

                                            // Recupero le stampe delle conformità quadro
                                            foreach (Praticus.Common.Elettrico.ConformitaQuadro conformitaQuadro in cie.ConformitaQuadri)
                                            {
                                                // The panel conformity attachment is matched by the
                                                // panel's description, so renaming a panel changes
                                                // which attachment matches.
                                                string descrizioneConformitaQuadro = $"Conformità per quadro {conformitaQuadro.Quadro.Descrizione}";
                                                
                                                // Each conformity print is written to the print
                                                // folder as an RTF file named after the conformity
                                                // Id.
                                                string fileNameRTF = System.IO.Path.Combine(docManager.FolderPathStampe, $"{conformitaQuadro.Id}.rtf");

                                                // Ricerca per l'allegato
                                                Praticus.Common.Allegato allegato = ctrlStampa.GetAllegatiSelezionati().Find(x => x.Descrizione.Equals(descrizioneConformitaQuadro));

                                                // Ricerca per le stampe
                                                Praticus.Common.StampaDocumento stampaDocument = new Praticus.Common.StampaDocumento() { FullFileName = fileNameRTF };

                                                if (allegato != null)
                                                {
                                                    // The print type must be set before GeneraStampa so
                                                    // the conformity template is used for this
                                                    // StampaDocumento.
                                                    stampaDocument.TipoStampa = Praticus.Common.Enums.TipoStampaCertificazione.CONFORMITA_QUADRO;
                                                    this.GeneraStampa(stampaDocument, conformitaQuadro, true);
                                                    allegato.FullFileName = stampaDocument.FullFileName;
                                                }
                                            }
                                        }
                                    }

                                    // Rimuovo dall'elenco dei file da unire quello relativo all'indice delle stampe in caso fosse abilitato in quanto questo viene considerato tra gli indici generati nel fascicolo come l'indice delle tavole
                                    if (filesNameToMerge.Exists(x => x.Contains(Praticus.Resources.FileZendaro.File_IndiceStampeDocumento)))
                                    {
                                        // Only the first file whose path contains the print-index
                                        // name is removed, even if several match.
                                        string fileNameEsistente = filesNameToMerge.Find(x => x.Contains(Praticus.Resources.FileZendaro.File_IndiceStampeDocumento));
                                        if (fileNameEsistente != null)
                                            filesNameToMerge.Remove(fileNameEsistente);
                                    }

                                    // Recuperiamo gli allegati selezionati e li aggiungiamo alla lista dei file da unire in fase di creazione del fascicolo PDF
                                    ctrlStampa.GetAllegatiSelezionati().ForEach(x => filesNameToMerge.Add(x.FullFileName));

                                    // Progress values 10, 33, 66, 75 and 99 mark the successive
                                    // phases of the export.
                                    Praticus.Biz.ProgressManager.UpdateState("Conversione dei documenti in formato pdf...", 33);

                                    // Converti la lista dei file RTF in file pdf
                                    filesNameToMerge = Biz.PDFService.ConvertListOfRTFFileToPDFFormat(filesNameToMerge);

                                    Praticus.Biz.ProgressManager.UpdateState("Conversione degli elaborati grafici in formato pdf...", 66);

                                    // Drawings are appended after the converted documents, so they
                                    // end up at the end of the dossier.
                                    filesNameToMerge = CreaFilePDFForDisegni(ctrlStampa.GetDisegniSelezionati(), filesNameToMerge);

                                    Praticus.Biz.ProgressManager.UpdateState("Compattazione del fascicolo...", 75);
                                    // Concatena la lista dei file pdf
                                    finalFilenameMerged = Praticus.Biz.PDFService.ConcatenateListOfFilesIntoOne(filesNameToMerge, fileNamePdf, true, false);

                                    Praticus.Biz.ProgressManager.UpdateState("Rimozione file temporanei...", 99);

                                    // Waits one second before the merged file is checked, re-saved
                                    // or moved.
                                    System.Threading.Thread.Sleep(1000);
                                    try
                                    {
                                        // If the merged file does not exist, no output is written
                                        // and no message is shown. Only the progress indicator is
                                        // stopped.
                                        if (System.IO.File.Exists(finalFilenameMerged))
                                        {
                                            // The PDF/A branch reloads the merged file and saves
                                            // it again at the chosen path with an sRGB output
                                            // intent. The standard branch only moves the file and
                                            // strips PDF/A markers.
                                            if (esportaComePdfA)
                                            {
                                                // Utilizzo pdf4net per generare PDF/A-1b valido (approccio più semplice)
                                                O2S.Components.PDF4NET.PDFFile.PDFFile.SerialNumber = "YOUR-PDF4NET-SERIAL-NUMBER";
                                                
                                                // Carica il documento PDF esistente
                                                var loadOptions = new O2S.Components.PDF4NET.PDFDocumentLoadOptions();
                                                // Page content is loaded so that the re-save writes
                                                // out the full pages and not just the document
                                                // structure.
                                                loadOptions.LoadPageContent = true;
                                                var document = new O2S.Components.PDF4NET.PDFDocument(finalFilenameMerged, loadOptions);
                                                
                                                // Aggiungi stream intent per PDF/A
                                                string profilePath = Biz.PDFService.GetSRGBProfilePath();
                                                // A PDF/A output intent needs an ICC profile. If no
                                                // profile path is available, the exception thrown
                                                // below is caught further down, which falls back to
                                                // the merged file as a standard PDF.
                                                if (!string.IsNullOrEmpty(profilePath) && System.IO.File.Exists(profilePath))
                                                {
                                                    byte[] profileData;
                                                    using (var fileStream = new System.IO.FileStream(profilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                                                    {
                                                        // The whole profile file is read into memory in one
                                                        // Read call, sized from the stream length.
                                                        profileData = new byte[fileStream.Length];
                                                        int bytesRead = fileStream.Read(profileData, 0, profileData.Length);
                                                    }
                                                    
                                                    // Crea colorspace ICC
                                                    var iccColorSpace = new O2S.Components.PDF4NET.Graphics.ColorSpaces.PDFICCColorSpace();
                                                    iccColorSpace.ProfileData = profileData;
                                                    
                                                    // Aggiungi output intent
                                                    var outputIntent = new O2S.Components.PDF4NET.PDFOutputIntent();
                                                    // The output intent is declared as PDF/A-1 with an
                                                    // sRGB condition identifier, and the loaded ICC
                                                    // profile is its destination profile.
                                                    outputIntent.Type = O2S.Components.PDF4NET.PDFOutputIntentType.GtsPdfA1;
                                                    outputIntent.Info = "sRGB IEC61966-2.1";
                                                    outputIntent.OutputConditionIdentifier = "sRGB";
                                                    outputIntent.DestinationOutputProfile = iccColorSpace;
                                                    
                                                    // A new collection replaces any output intents the
                                                    // merged document already had, so only the sRGB
                                                    // intent remains.
                                                    document.OutputIntents = new O2S.Components.PDF4NET.PDFOutputIntentCollection();
                                                    document.OutputIntents.Add(outputIntent);
                                                    
                                                    // Aggiungi metadata XMP per PDF/A
                                                    document.Metadata = new O2S.Components.PDF4NET.PDFXMPMetadata();
                                                    
                                                    // Salva con conformità PDF/A-1b
                                                    var saveOptions = new O2S.Components.PDF4NET.PDFDocumentSaveOptions();
                                                    // The document is saved as PDF 1.4, the version
                                                    // PDF/A-1 is based on, directly at the path the user
                                                    // chose.
                                                    saveOptions.SaveFormat = O2S.Components.PDF4NET.PDFDocumentSaveFormat.Pdf14;
                                                    document.Save(fileNamePdf, saveOptions);

                                                    // Elimina il file non valido
                                                    if (finalFilenameMerged != fileNamePdf && System.IO.File.Exists(finalFilenameMerged))
                                                    {
                                                        // The intermediate merged file is deleted only when
                                                        // it differs from the target, and errors while
                                                        // deleting it are ignored.
                                                        try
                                                        {
                                                            System.IO.File.Delete(finalFilenameMerged);
                                                        }
                                                        catch { }
                                                    }

                                                    // The success message is shown through the Warning
                                                    // helper.
                                                    Praticus.Global.Core.ManageMessage.Warning("Fascicolo del documento creato con successo in formato PDF/A-1b!", false);
                                                }
                                                else
                                                {
                                                    throw new Exception("Profilo ICC sRGB non trovato sul sistema. Impossibile creare PDF/A-1b.");
                                                }
                                            }
                                            else
                                            {
                                                // Crea PDF standard senza conformità PDF/A
                                                
                                                // Se il merge ha creato un file diverso, spostalo nella destinazione finale
                                                if (finalFilenameMerged != fileNamePdf)
                                                {
                                                    // Any file already at the target is removed so the
                                                    // move can succeed, because File.Move fails when the
                                                    // destination exists.
                                                    if (System.IO.File.Exists(fileNamePdf))
                                                        System.IO.File.Delete(fileNamePdf);
                                                    // The merged file is moved rather than copied, so no
                                                    // intermediate copy is left behind.
                                                    System.IO.File.Move(finalFilenameMerged, fileNamePdf);
                                                }
                                                
                                                // Rimuovi eventuali tracce di PDF/A dal file
                                                Praticus.Biz.PDFService.StripPdfACompliance(fileNamePdf);
                                                
                                                // The standard branch ends by stripping PDF/A
                                                // markers and reporting success.
                                                Praticus.Global.Core.ManageMessage.Warning("Fascicolo del documento creato con successo in formato PDF standard!", false);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Se il file pdf4net è stato creato ma PDF/A fallisce, prova a usare il file senza PDF/A
                                        if (System.IO.File.Exists(finalFilenameMerged) && finalFilenameMerged != fileNamePdf)
                                        {
                                            // Fallback: when the PDF/A step fails but a separate
                                            // merged file exists, that file is moved to the target
                                            // and the user is told it is a standard PDF.
                                            try
                                            {
                                                if (System.IO.File.Exists(fileNamePdf))
                                                    System.IO.File.Delete(fileNamePdf);
                                                System.IO.File.Move(finalFilenameMerged, fileNamePdf);
                                                Praticus.Global.Core.ManageMessage.Warning("Fascicolo creato come PDF standard. Errore durante creazione PDF/A: " + ex.Message, false);
                                            }
                                            catch
                                            {
                                                // This runs if the fallback move itself fails. The
                                                // original error message is reported, not the move
                                                // error.
                                                Praticus.Global.Core.ManageMessage.Warning("Impossibile creare il fascicolo: " + ex.Message, false);
                                            }
                                        }
                                        else
                                        {
                                            // Without a separate merged file there is nothing to
                                            // fall back to, so only the error is reported.
                                            Praticus.Global.Core.ManageMessage.Warning("Impossibile creare il fascicolo: " + ex.Message, false);
                                        }
                                    }
                                }
                            }

                            // Termine operazioni di esportazione del fascicolo
                            Praticus.Biz.ProgressManager.Stop();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The progress indicator is stopped here as well, so it does not stay open
                        // after an error.
                        Praticus.Biz.ProgressManager.Stop();
                        Praticus.Global.Core.ManageMessage.Warning("Impossibile creare il fascicolo: " + ex.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// Creazione file PDF direttamente dai file vectorDarw passati.
        /// </summary>
        /// <param name="list">lista di elaborati da mergiare in pdf</param>
        /// <param name="filesNameToMerge">lista dei file da modificare e da mergiare (file rtf convertiti in pdf)</param>
        /// <returns>restituisce la lista dei file convertiti (rtf, pdf, dwg, dxf)</returns>
        private List<string> CreaFilePDFForDisegni(List<Praticus.Common.DatoConfiguratoreConDisegno> list, List<string> filesNameToMerge)
        {
            // One drawing control instance is reused for every drawing exported silently in the
            // loop.
            CtrlVectorDraw ctrlVectorDraw = new CtrlVectorDraw();

            foreach (Common.DatoConfiguratoreConDisegno elaboratoGrafico in list)
            {
                // A drawing that already has a complete file path is merged as it is. Otherwise it
                // is exported to the plates folder as a PDF named after the base name of FileVDCL,
                // so "Pianta1.vdcl" becomes "Pianta1.pdf" in FolderPathTavole.
                if (!string.IsNullOrEmpty(elaboratoGrafico.FileVDCLCompleto))
                {
                    filesNameToMerge.Add(elaboratoGrafico.FileVDCLCompleto);
                }
                else
                {
                    string nomeFilePdf = System.IO.Path.Combine(docManager.FolderPathTavole, $"{System.IO.Path.GetFileNameWithoutExtension(elaboratoGrafico.FileVDCL)}.pdf");

                    // Esporta il disegno corrente in formato PDF
                    ctrlVectorDraw.ExportSilentToPDF(docManager.Documento, elaboratoGrafico, docManager.FolderPathTavole, nomeFilePdf);
                    // If the export leaves no file behind, that drawing is skipped without any
                    // message.
                    if (System.IO.File.Exists(nomeFilePdf))
                        filesNameToMerge.Add(nomeFilePdf);
                }
            }

            // The list passed in is modified in place and the same instance is returned.
            return filesNameToMerge;
        }

        /// <summary>
        /// Aggiorna l'archivio dei simboli
        /// </summary>
        internal void AggiornaArchivioSimboli()
        {
            // The plate control is requested from ucFactory by its assembly-qualified type name.
            // If the factory returns nothing of that type, the symbol archive is not refreshed.
            CtrlTavola ctrlTavola = this.ucFactory.GetControl(typeof(CtrlTavola).AssemblyQualifiedName) as CtrlTavola;
            if (ctrlTavola != null)
                ctrlTavola.AggiornaArchivioSimboli();
        }
        /// <summary>
        /// Aggiunge un quadro al documento
        /// </summary>
        /// <param name="quadro">Quadro da aggiungere</param>
        /// <param name="focusOn">Indica se dare il focus al quadro aggiunto</param>
        public void AggiungiQuadro(Praticus.QuadroElettrico.NetworkElements.Quadro quadro, bool focusOn)
        {
            Praticus.Common.Elettrico.CertificazioneImpiantoElettrico impianto;
            // The selected node must belong to an electrical certification, because impianto is
            // dereferenced directly with no null check.
            impianto = GetCertificazionePadre(this.tvDocumento.SelectedNode) as Praticus.Common.Elettrico.CertificazioneImpiantoElettrico;

            // This uses the same counter renaming as AggiungiTavola, but here it is always
            // applied. A duplicate "Q1" becomes "Q1 - 1".
            Praticus.QuadroElettrico.NetworkElements.Quadro quadroEsistente = impianto.Quadri.Find(q => q.Descrizione == quadro.Descrizione);
            int i = 1;
            string nuovoNome = quadro.Descrizione;
            while (quadroEsistente != null)
            {
                quadro.Descrizione = string.Format("{0} - {1}", nuovoNome, i);
                quadroEsistente = impianto.Quadri.Find(q => q.Descrizione == quadro.Descrizione);
                i++;
            }

            impianto.Quadri.Add(quadro);

            // Each new panel gets a conformity record in the certification, and a tree node for it
            // is placed under the panel node.
            Praticus.Common.Elettrico.ConformitaQuadro conformita = new Praticus.Common.Elettrico.ConformitaQuadro(quadro);
            impianto.ConformitaQuadri.Add(conformita);
            
            // The certification node is found first, and the Quadri list node is searched only
            // among its children, so the new node goes under the right certification.
            BaseTreeNode nodoCertificazione = treeViewManager.FindNode(GetCertificazionePadre(this.tvDocumento.SelectedNode), this.tvDocumento.Nodes);
            BaseTreeNode nodoQuadri = treeViewManager.FindNode(impianto.Quadri, nodoCertificazione.Nodes);
            BaseTreeNode nodoQuadro = treeViewManager.AddNode(nodoQuadri, quadro);
            BaseTreeNode nodoConformita = treeViewManager.AddNode(nodoQuadro, conformita);

            // Focus goes to the panel node, not to its conformity child.
            if (focusOn)
                this.FocusNode(nodoQuadro);
            this.docManager.Documento.IsModified = true;
        }
        /// <summary>
        /// Inizia il processo di eliminazione di un nodo
        /// </summary>
        public void EliminaNodo()
        {
            // A node must be selected, since its Data is read without a null check. The first
            // matching type decides which removal method runs.
            BaseTreeNode nodo = this.tvDocumento.SelectedNode as BaseTreeNode;

            if (nodo.Data is Praticus.Common.CertificazioneImpianto)
            {
                this.RimuoviCertificazioneImpianto();

            }
            else if (nodo.Data is Praticus.Common.Tavola)
            {
                this.RimuoviTavola();

            }
            else if(nodo.Data is Praticus.QuadroElettrico.NetworkElements.Quadro)
            {
                this.RimuoviQuadro();
            }
            else if (nodo.Data is Praticus.Common.Allegato)
            {
                this.RimuoviAllegato();
            }
            else if (nodo.Data is Praticus.Common.Termoidraulico.ModuloA12)
            {
                this.RimuoviModuloA12();
            }
            else if (nodo.Data is Praticus.Common.Termoidraulico.ModuloB12)
            {
                this.RimuoviModuloB12();
            }
            else if (nodo.Data is Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica)
            {
                this.RimuoviRapportoRTV();
            }
            else if (nodo.Data is Praticus.Common.Elettrico.TrasmissioneINAIL462)
            {
                this.RimuoviTrasmissioneINAIL();
            }

            // The document is flagged modified even when the user declines the confirmation or the
            // data type matches no branch.
            this.docManager.Documento.IsModified = true;
        }

        /// <summary>
        /// Elimina il modulo A.1.2 dal documento
        /// </summary>
        public void RimuoviModuloA12()
        {
            // Nothing changes unless the user answers Yes to the confirmation.
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il modulo selezionato?", false) == DialogResult.Yes)
            {
                 Praticus.Common.Termoidraulico.ModuloA12 moduloA12 = ((BaseTreeNode)this.tvDocumento.SelectedNode).Data as Praticus.Common.Termoidraulico.ModuloA12;

                if (moduloA12 != null)
                {
                    // The parent termo-hydraulic certification is resolved from the selected node
                    // before the selection is moved elsewhere.
                    Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico impianto = this.GetCertificazionePadre(this.tvDocumento.SelectedNode) as Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico;
                    // The list node is found before removal because the lookup matches the
                    // certification's ModuliA12 list itself.
                    BaseTreeNode nodoModuliA12 = treeViewManager.FindNode(impianto.ModuliA12, this.tvDocumento.Nodes);

                    //Elimino il modulo dai dati generali
                    bool moduloA12Eliminato = impianto.ModuliA12.Remove(moduloA12);

                    docManager.Documento.IsModified = true;

                    //Elimino il modulo dall'elenco
                    TreeNode nodoToRemove = treeViewManager.FindNode(moduloA12, nodoModuliA12.Nodes);

                    // The module is removed from the model first and its tree node afterwards, so
                    // the model and the tree stay consistent.
                    nodoModuliA12.Nodes.Remove(nodoToRemove);

                    // The list node is selected, and then currentControl, which must be a
                    // CtrlBasePraticus because it is cast directly, is given the shortened
                    // ModuliA12 list.
                    this.tvDocumento.SelectedNode = nodoModuliA12;

                    ((CtrlBasePraticus)this.currentControl).SetData(impianto.ModuliA12);
                }
            }
        }

        /// <summary>
        /// Elimina il modulo B.1.2 dal documento
        /// </summary>
        public void RimuoviModuloB12()
        {
            // Same flow as RimuoviModuloA12, applied to the B.1.2 modules list.
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il modulo selezionato?", false) == DialogResult.Yes)
            {
                 Praticus.Common.Termoidraulico.ModuloB12 moduloB12 = ((BaseTreeNode)this.tvDocumento.SelectedNode).Data as Praticus.Common.Termoidraulico.ModuloB12;

                if (moduloB12 != null)
                {
                    Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico impianto = this.GetCertificazionePadre(this.tvDocumento.SelectedNode) as Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico;
                    // The ModuliB12 list node is located in the whole tree before the module is
                    // removed.
                    BaseTreeNode nodoModuliB12 = treeViewManager.FindNode(impianto.ModuliB12, this.tvDocumento.Nodes);

                    //Elimino il modulo dai dati generali
                    bool moduloB12Eliminato = impianto.ModuliB12.Remove(moduloB12);

                    docManager.Documento.IsModified = true;

                    //Elimino il modulo dall'elenco
                    TreeNode nodoToRemove = treeViewManager.FindNode(moduloB12, nodoModuliB12.Nodes);

                    // Removing the tree node after the model removal keeps the two in step.
                    nodoModuliB12.Nodes.Remove(nodoToRemove);

                    // The list node becomes selected, and the current control then receives the
                    // updated ModuliB12 list.
                    this.tvDocumento.SelectedNode = nodoModuliB12;

                    ((CtrlBasePraticus)this.currentControl).SetData(impianto.ModuliB12);
                }
            }
        }

        /// <summary>
        /// Elimina il rapporto RTV dal documento
        /// </summary>
        public void RimuoviRapportoRTV()
        {
            // Same flow as the module removals, applied to the RTV reports list.
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il rapporto selezionato?", false) == DialogResult.Yes)
            {
                Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica rapporto = ((BaseTreeNode)this.tvDocumento.SelectedNode).Data as Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica;

                if (rapporto != null)
                {
                    Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico impianto = this.GetCertificazionePadre(this.tvDocumento.SelectedNode) as Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico;
                    // The RapportiRTV list node is located before the report leaves the model.
                    BaseTreeNode nodoRapportiRTV = treeViewManager.FindNode(impianto.RapportiRTV, this.tvDocumento.Nodes);

                    //Elimino il rapporto dai dati generali
                    bool rapportoEliminato = impianto.RapportiRTV.Remove(rapporto);

                    docManager.Documento.IsModified = true;

                    //Elimino il rapporto dall'elenco
                    TreeNode nodoToRemove = treeViewManager.FindNode(rapporto, nodoRapportiRTV.Nodes);

                    nodoRapportiRTV.Nodes.Remove(nodoToRemove);

                    // The list node is selected, and the current control then receives the
                    // remaining reports.
                    this.tvDocumento.SelectedNode = nodoRapportiRTV;

                    ((CtrlBasePraticus)this.currentControl).SetData(impianto.RapportiRTV);
                }
            }
        }

        /// <summary>
        /// Elimina la trasmissione dal documento
        /// </summary>
        public void RimuoviTrasmissioneINAIL()
        {
            // Nothing is removed unless the user answers Yes.
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare la trasmissione INAIL selezionata?", false) == DialogResult.Yes)
            {
                 Praticus.Common.Elettrico.TrasmissioneINAIL462 trasmissioneINAIL = ((BaseTreeNode)this.tvDocumento.SelectedNode).Data as Praticus.Common.Elettrico.TrasmissioneINAIL462;

                if (trasmissioneINAIL != null)
                {
                    // The parent electrical certification is resolved from the selected
                    // transmission node before the selection changes.
                    Praticus.Common.Elettrico.CertificazioneImpiantoElettrico impianto = this.GetCertificazionePadre(this.tvDocumento.SelectedNode) as Praticus.Common.Elettrico.CertificazioneImpiantoElettrico;
                    // Unlike the other removals, the list node is selected first, and the child
                    // node to remove is then looked up among the selected node's children.
                    this.tvDocumento.SelectedNode = treeViewManager.FindNode(impianto.TrasmissioniINAIL, this.tvDocumento.Nodes);

                    bool trasmissioneINAILEliminata = impianto.TrasmissioniINAIL.Remove(trasmissioneINAIL);

                    docManager.Documento.IsModified = true;

                    TreeNode nodoToRemove = treeViewManager.FindNode(trasmissioneINAIL, this.tvDocumento.SelectedNode.Nodes);
                    // The transmission node is taken out of the selected list node, after the item
                    // was removed from the model.
                    this.tvDocumento.SelectedNode.Nodes.Remove(nodoToRemove);

                    // Clearing the selection and then selecting the list node again makes the
                    // selection count as a change even though the same node was already selected.
                    this.tvDocumento.SelectedNode = null;
                    this.tvDocumento.SelectedNode = treeViewManager.FindNode(impianto.TrasmissioniINAIL, this.tvDocumento.Nodes);
                }
            }
        }
    }
}
