/*
 * Event handlers for the document editor: they take events from the child controls and from the
 * tree and turn them into changes to the open document held by docManager, to the tree view
 * tvDocumento and to the files in the document's folders. Most handlers find the plant that the
 * event concerns with GetCertificazionePadre on the selected node, change the model, then rebuild
 * or re-select tree nodes through treeViewManager and reload the matching control found by
 * GetCtrlFromObject. Print events end in GeneraStampa, GeneraStampaModelli, GeneraStampaModelliGAS
 * or GeneraIndice. Drops from another open document also copy attachment, drawing and regulation
 * files from the source folders into this document's folders, so model and files stay in step.
 * Many handlers set docManager.Documento.IsModified after a change.
 */
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.RTF;
using SkinCEI;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Praticus.Common.Termoidraulico;
using System.Linq;
using Praticus.Forms;
using Praticus.UserControls.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;

namespace Praticus.UserControls
{
    public partial class CtrlDati : UserControl
    {
        #region Completamento dati caricati per il drag and drop di un modello impianto da un'altra pratica
        /// <summary>
        /// Copies the files of a dropped plant from the source document (docManager2) into this one
        /// (docManager1), renaming where a name is taken and writing the new names back into the
        /// dropped model so its entries point to the copies. It must run after the plant has been
        /// loaded, because it rewrites FileName and FileVDCL on the model's own objects.
        /// </summary>
        private void CompletaDragAndDrop(CertificazioneImpianto modelloDropped, DocManager docManager1, DocManager docManager2)
        {
            // Only attachments marked Inserito have a file to copy. The rest are left with their
            // names unchanged.
            foreach (var allegato in modelloDropped.AllegatiETavole.Allegati.ListaAllegati)
            {
                if (allegato.Inserito)
                {
                    string dest = Path.Combine(docManager1.FolderPathAllegati, allegato.FileName);
                    string source1 = Path.Combine(docManager2.FolderPathAllegati, allegato.FileName);
                    // Picks a free name by appending a counter. For example, if "foto.jpg" exists,
                    // the loop tries "foto_0.jpg", then "foto_1.jpg", and so on until a name is
                    // not found.
                    int suffix = 0;
                    while (File.Exists(dest))
                    {
                        dest = Path.Combine(docManager1.FolderPathAllegati, string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(allegato.FileName), suffix++, Path.GetExtension(allegato.FileName)));
                    }

                    // The overwrite flag has no effect on a name just checked as free. Writing the
                    // chosen name back below keeps the attachment pointing at the copy and not at
                    // an older file of the same name.
                    File.Copy(source1, dest, true);
                    allegato.FileName = Path.GetFileName(dest);
                }
            }
            foreach (Tavola tavola in modelloDropped.AllegatiETavole.Tavole)
            {
                // An empty FileVDCL means the drawing has no file, so nothing is copied for it.
                if (tavola.FileVDCL.Length > 0)
                {
                    string destFileName = Path.Combine(docManager1.FolderPathTavole, tavola.FileVDCL);
                    string sourceFileName = Path.Combine(docManager2.FolderPathTavole, tavola.FileVDCL);
                    // A drawing whose name already exists is renamed to a new GUID with the same
                    // extension, and the model is updated before the copy. So the existing drawing
                    // of this document is never overwritten.
                    if (File.Exists(destFileName))
                    {
                        tavola.FileVDCL = Guid.NewGuid().ToString() + Path.GetExtension(tavola.FileVDCL);
                        destFileName = Path.Combine(docManager1.FolderPathTavole, tavola.FileVDCL);
                    }
                    File.Copy(sourceFileName, destFileName, true);
                }
            }
            // Then every other file in the source attachments folder is brought over, but only
            // where no file of that name exists yet. Files already present, including those just
            // copied under their own name, are kept as they are.
            string[] ImageFiles = Directory.GetFiles(docManager2.FolderPathAllegati);
            foreach (string image in ImageFiles)
            {
                string dest = Path.Combine(docManager1.FolderPathAllegati, Path.GetFileName(image));
                if (!File.Exists(dest))
                    File.Copy(Path.Combine(docManager2.FolderPathAllegati, Path.GetFileName(image)), dest);
            }
        }
        #endregion

        #region Eventi gestione elenco tavole
        /// <summary>
        /// Passes the change to the drawing list on to the subscribers of this control.
        /// </summary>
        private void CtrlTavola_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            OnModifiedElencoTavole(e);
        }
        #endregion

        #region Evento modifica nome quadro
        private void CtrlQuadro_ModifyNomeQuadroEvent(object sender, ModifyNomeQuadroEventArgs e)
        {
            OnModifiedNomeQuadro(e);
        }
        #endregion

        #region Evento stampe selezionate
        /// <summary>
        /// Runs the action chosen in the print list: compose, cancel, show or build the PDF bundle.
        /// At the end it selects a node again: the node found for MostraDocumento, otherwise the
        /// node that was selected on entry.
        /// </summary>
        private void CtrlStampe_ModificaStampeEvent(object sender, ModificaStampeEventArg e)
        {
            TreeNode node = tvDocumento.SelectedNode;
            if (e.AzioneStampa == Common.Enums.TipoAzioneStampe.Genera)
            {
                // The progress window is kept on top between documents, and TopMost is set to
                // false while a document is being composed.
                ProgressManager.Start();
                ProgressManager.TopMost(true);
                if (e.Modello != null)
                {
                    // Only documents marked DaGenerare are handled. When SingolaStampa is set, the
                    // loop below skips every document except that one.
                    List<StampaDocumento> listaStampe = e.Modello.StampeImpianto.StampeDocumento.FindAll(item => item.DaGenerare);
                    if (listaStampe.Count > 0)
                    {
                        int i = 0;
                        // Each document gets an equal share of the progress bar, with integer
                        // division. For example, with 3 documents the share is 33 and the bar is
                        // set to 0, 33 and 66 before each one. With more than 100 documents the
                        // share is 0.
                        int URage = 100 / listaStampe.Count;
                        foreach (var mod in listaStampe)
                        {
                            if (e.SingolaStampa == null || e.SingolaStampa == mod)
                            {
                                // Overwriting deletes the document composed before, so it is
                                // composed again from its template.
                                if (e.OverwriteIfExisting)
                                {
                                    FixNameStampaDocumento(mod);
                                    AnnullaStampaInSequenza(mod);
                                }
                                // A document whose file name contains "IndicePraticus" is rebuilt
                                // as the index of the plant and not composed from a template. It
                                // does not move the progress counter.
                                if (mod.FileName.Contains("IndicePraticus"))
                                {
                                    var c = e.Modello;
                                    GeneraIndice(c, true);
                                }
                                else
                                {
                                    // i counts only documents that are actually composed, so
                                    // skipped documents and the index do not advance the bar.
                                    int u = i++ * URage;
                                    ProgressManager.UpdateState("Composizione di '" + mod.Descrizione + "' in corso...", u);
                                    ProgressManager.TopMost(false);
                                    // The two gas annex types go to the gas generator. Every other
                                    // type goes to the generic model generator.
                                    if (mod.ModelloPerStampa.Proprieta.TipoStampaCertificazione == TipoStampaCertificazione.ALLEGATI_H_E_I || mod.ModelloPerStampa.Proprieta.TipoStampaCertificazione == TipoStampaCertificazione.ALLEGATI_TECNICI_OBBLIGATORI)
                                    {
                                        var retVal = GeneraStampaModelliGAS(mod, e.Modello, true, false);
                                    }
                                    else
                                    {
                                        var retVal = GeneraStampaModelli(mod, e.Modello, true, false);
                                    }
                                }

                                ProgressManager.TopMost(true);
                            }
                        }
                    }
                }
                ProgressManager.Stop();
            }
            else if (e.AzioneStampa == Common.Enums.TipoAzioneStampe.Elimina)
            {
                //Elimina la citazione dei modelli presenti nel documento
                foreach (var stampaDoc in e.Modello.StampeImpianto.StampeDocumento)
                {
                    if (stampaDoc.DaGenerare)
                    {
                        if (e.SingolaStampa == null || e.SingolaStampa == stampaDoc)
                            AnnullaStampaInSequenza(stampaDoc);
                    }
                }
                if (e.SingolaStampa == null)
                    MessageBoxExt.Info("I documenti sono stati annullati.");
                else
                    MessageBoxExt.Info(string.Format("La composizione del documento {0} è stata annullata.", e.SingolaStampa.Descrizione));
            }
            else if (e.AzioneStampa == Common.Enums.TipoAzioneStampe.MostraDocumento && e.SingolaStampa != null)
            {
                // The node for the chosen document is looked up in the tree and becomes the node
                // selected at the end of the method.
                node = treeViewManager.FindNode(e.SingolaStampa, tvDocumento.Nodes);
            }
            else if (e.AzioneStampa == TipoAzioneStampe.ComponiFascicoloPDF)
            {
                CreaFascicoloPDF(e.Modello);
            }
            tvDocumento.SelectedNode = node;
        }
        #endregion

        #region Evento modifica allegato singolo
        void CtrlAllegato_ModifyAllegato(object sender, ModifyAllegatoEventArgs e)
        {
            // Handles only AGGIORNA. Other actions from a single attachment control do nothing.
            // The plant is the one that owns the selected node, and it may be null if that node is
            // not under a CertificazioneImpianto.
            CertificazioneImpianto modelloImpianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
            switch (e.Action)
            {
                case ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA:
                    AggiornaAllegato(e.Allegato, modelloImpianto);
                    break;
            }
        }

        /// <summary>
        /// Handles adding, updating and deleting attachments of the plant that owns the selected
        /// node. Nothing happens when that node is not under a CertificazioneImpianto.
        /// </summary>
        private void CtrlAllegati_ModifyAllegato(object sender, ModifyAllegatoEventArgs e)
        {
            CertificazioneImpianto modelloImpianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
            if (modelloImpianto != null)
            {
                switch (e.Action)
                {
                    case ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIUNGI:
                        // A tree node is added under the plant's attachment list only for an
                        // attachment marked Inserito, and that list is expanded so the new entry
                        // can be seen.
                        if (e.Allegato.Inserito)
                        {
                            TreeNode node = treeViewManager.FindNode(modelloImpianto.AllegatiETavole.Allegati, tvDocumento.Nodes);
                            TreeNode newNode = treeViewManager.AddNode(node, e.Allegato);
                            node.Expand();
                        }
                        break;
                    case ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA:
                        AggiornaAllegato(e.Allegato, modelloImpianto);
                        break;
                    case ModifyAllegatoEventArgs.ModifyAllegatoAction.ELIMINA:
                        EliminaAllegato(e.Allegato, modelloImpianto);
                        break;
                }
            }
        }
        #endregion

        #region Evento stampa cartello informativo
        /// <summary>
        /// Switches the information sign of the document on or off and keeps its data and its tree
        /// node in step.
        /// </summary>
        private void CtrlEdificio_StampaCartelloInformativoEvent(object sender, Event.StampaCIEventArgs e)
        {
            if (!e.StampaCartelloInformativo)
            {
                // Turning the sign off clears every field, resets StampaCartelloInformativo and
                // removes the sign's node.
                docManager.Documento.CartelloInformativo.Committente = string.Empty;
                docManager.Documento.CartelloInformativo.ResponsabileTecnico = string.Empty;
                docManager.Documento.CartelloInformativo.Impresa = string.Empty;
                docManager.Documento.CartelloInformativo.IscrizioneCCIAA = string.Empty;
                docManager.Documento.CartelloInformativo.Professionista = string.Empty;
                docManager.Documento.CartelloInformativo.IscrizioneAlbo = string.Empty;
                docManager.Documento.CartelloInformativo.TitolareImpresa = string.Empty;
                docManager.Documento.CartelloInformativo.DataFineLavori = string.Empty;
                docManager.Documento.CartelloInformativo.DataInizioLavori = string.Empty;
                docManager.Documento.CartelloInformativo.DIANumero = string.Empty;
                docManager.Documento.CartelloInformativo.OggettoLavori = string.Empty;
                docManager.Documento.CartelloInformativo.Sede = string.Empty;
                docManager.Documento.StampaCartelloInformativo = false;
                RimuoviCartelloInformativo();
            }
            else
            {
                // Turning the sign on fills the people and firm fields from the Committente,
                // Impresa and Tecnico nodes, as "surname name". The dates, DIANumero and
                // OggettoLavori are not assigned here, so they keep their current values.
                docManager.Documento.CartelloInformativo.Committente = $"{docManager.Documento.Committente.Cognome} {docManager.Documento.Committente.Nome}";
                docManager.Documento.CartelloInformativo.ResponsabileTecnico = $"{docManager.Documento.Impresa.CognomeRT} {docManager.Documento.Impresa.NomeRT}";
                docManager.Documento.CartelloInformativo.Impresa = docManager.Documento.Impresa.RagioneSocialeDitta;
                docManager.Documento.CartelloInformativo.IscrizioneCCIAA = docManager.Documento.Impresa.NIscrizioneCCIAA;
                docManager.Documento.CartelloInformativo.Professionista = $"{docManager.Documento.Tecnico.Cognome} {docManager.Documento.Tecnico.Nome}";                
                docManager.Documento.CartelloInformativo.IscrizioneAlbo = docManager.Documento.Tecnico.Albo;
                docManager.Documento.CartelloInformativo.TitolareImpresa = $"{docManager.Documento.Impresa.CognomeTitolare} {docManager.Documento.Impresa.NomeTitolare}";
                // Sede is built as "address, town" when either part is present. For example, an
                // empty town gives "Via Roma 1, ". When both are empty, Sede is cleared.
                if (docManager.Documento.Impresa.IndirizzoDitta.Length > 0 || docManager.Documento.Impresa.ComuneDitta.Length > 0)
                {
                    docManager.Documento.CartelloInformativo.Sede = $"{docManager.Documento.Impresa.IndirizzoDitta}, {docManager.Documento.Impresa.ComuneDitta}";
                }
                else
                {
                    docManager.Documento.CartelloInformativo.Sede = String.Empty;
                }                
                AggiungiCartelloInformativo();
            }
        }
        #endregion

        #region Cancella la tavola relativa all-impianto cancellato
        /// <summary>
        /// When a drawing is deleted, its tree node is removed and its file is deleted from the
        /// drawings folder.
        /// </summary>
        void EventFactory_TavolaEvent(object sender, TavolaEventArgs e)
        {
            if (e.Action == TavolaEventArgs.TavolaAction.DEL)
            {
                RimuoviTavola();
                string dest = Path.Combine(docManager.FolderPathTavole, e.Tavola.FileVDCL);
                // A failed delete, such as a file that is locked or missing, is ignored, so
                // removing the drawing from the tree still completes.
                try
                {
                    File.Delete(dest);
                }
                catch { }
            }
        }
        #endregion

        #region Evento mostra stato errore campo
        /// <summary>
        /// Shows a validation message as a tooltip on the control it names. This needs an active
        /// category, and empty messages are ignored.
        /// </summary>
        void EventFactory_UserMessage(object sender, UserMessageEventArgs e)
        {
            if (categoriaAttiva != null && !e.Messaggio.Equals(string.Empty))
            {
                categoriaAttiva.ShowToolTipOnError(e.Ctrl, e.Messaggio);
            }
        }
        #endregion

        #region Evento modifica template RTF

        /// <summary>
        /// Inserts a placeholder chosen in FormSceltaVariabileRTF into the RTF template editor. A
        /// plant node must be selected so that the form can list the variables of that plant.
        /// </summary>
        private void CtrlTEModelloRTF_InserisciVariabileEvent(object sender, EventArgs e)
        {
            if (GetCertificazionePadre(tvDocumento.SelectedNode) == null)
            {
                MessageBoxExt.Information("Selezionare prima il nodo impianto.");
            }
            else
            {
                // A selected node whose parent certificate is not a CertificazioneImpianto does
                // nothing here, and no message is shown.
                if (GetCertificazionePadre(tvDocumento.SelectedNode) is CertificazioneImpianto modelloImpianto)
                {
                    FormSceltaVariabileRTF form = new FormSceltaVariabileRTF();
                    form.Impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
                    DialogResult res = form.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        if (!form.IsBloccoRTF)
                        {
                            // A single variable is written between dollar signs. For example, the
                            // name X gives "$X$".
                            string variabile = string.Format("${0}$", form.NomeVariabile);
                            ctrlTEModelloRTF.TextEditor.InsertTerText(variabile, true);
                        }
                        else
                        {
                            // A block is inserted as a start marker and an end marker built from
                            // the same name. For example, X gives "#BLK_START_X# #BLK_END_X#".
                            string variabile = string.Format("#BLK_START_{0}# #BLK_END_{0}#", form.NomeVariabile);
                            ctrlTEModelloRTF.TextEditor.InsertTerText(variabile, true);
                        }
                    }
                }
            }
        }
        #endregion

        #region Tasti di scelta rapida
        /// <summary>
        /// Alt+Right and Alt+Left move to the next or the previous node of the tree.
        /// </summary>
        private void CtrlDati_KeyUp(object sender, KeyEventArgs e)
        {
            //<ALT DX> -> Richiama nodo successivo
            if (e.Alt && e.KeyCode == Keys.Right)
            {
                MoveNextNode();
            }
            //<ALT SX> -> Richiama nodo precedente
            else if (e.Alt && e.KeyCode == Keys.Left)
            {
                MovePrevNode();
            }
        }

        private void CtrlDati_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }
        #endregion

        #region Evento stampa documento
        /// <summary>
        /// Composes the document requested from the print control. The first non-null source in the
        /// event decides which GeneraStampa overload is called, checked in this order: plant, CIG12
        /// module, RTV report, switchboard conformity, INAIL transmission, mandatory technical
        /// annexes, information sign.
        /// </summary>
        private void CtrlStampaDocumento_StampaDocumentEvent(object sender, StampaDocumentoEventArgs e)
        {
            if (e.EventoStampa == EnumEventoStampa.Generata)
            {
                if (e.CertificazioneImpianto != null)
                {
                    // Without a technical manager the user is asked whether to use the one from
                    // the Impresa node. If the answer is no, or the firm gives none, nothing is
                    // composed.
                    if (e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico == null)
                    {
                        DialogResult result = MessageBoxExt.Question("Per l'impianto non è stato indicato il responsabile tecnico. Utilizzare le informazioni indicate nel nodo 'Impresa'?");
                        if (result == DialogResult.Yes)
                        {
                            e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico = docManager.Documento.Impresa.GetResponsabileTecnico();
                        }
                    }
                    if (e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                    {
                        //Documento Indice stampe
                        if (e.StampaDocumento.TipoStampa == TipoStampaCertificazione.INDICE_STAMPE_IMPIANTO)
                        {
                            // The plant index is rebuilt, and then the print control is shown
                            // alone, filling pnlMain, and becomes the current control.
                            GeneraIndice(e.CertificazioneImpianto, true);
                            pnlMain.Controls.Clear();
                            pnlMain.Controls.Add(ctrlStampaDocumento);
                            ctrlStampaDocumento.Dock = DockStyle.Fill;
                            ctrlStampaDocumento.BringToFront();
                            currentControl = ctrlStampaDocumento;
                        }
                        else
                            GeneraStampa(e.StampaDocumento, e.CertificazioneImpianto);
                    }
                }
                else if (e.ModuloLineeGuidaCIG12 != null)
                {
                    var ret = GeneraStampa(e.StampaDocumento, e.ModuloLineeGuidaCIG12);
                }
                else if (e.RapportoRTV != null)
                {
                    var ret = GeneraStampa(e.StampaDocumento, e.RapportoRTV);
                }
                else if (e.ConformitaQuadro != null)
                    GeneraStampa(e.StampaDocumento, e.ConformitaQuadro);
                else if (e.TrasmissioneINAIL != null)
                    GeneraStampa(e.StampaDocumento, e.TrasmissioneINAIL);
                else if (e.AllegatiTecniciObbligatori != null)
                {
                    var ret = GeneraStampa(e.StampaDocumento, e.AllegatiTecniciObbligatori);
                }
                else if (e.CartelloInformativo != null)
                {
                    var ret = GeneraStampa(e.StampaDocumento, e.CartelloInformativo);
                }
            }
        }
        #endregion

        #region Evento stampa modello
        /// <summary>
        /// Unlike the document handler, this one fills a missing technical manager with the one
        /// from the Impresa node before checking it, keeping one already set. The question below
        /// therefore appears only when the firm provides none either.
        /// </summary>
        private void CtrlStampaModello_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
        {
            if (e.EventoStampa == EnumEventoStampa.Generata)
            {
                if (e.CertificazioneImpianto != null)
                {
                    // A manager already set is kept. Only a null one is replaced by the one from
                    // Impresa.
                    e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico = e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico ?? docManager.Documento.Impresa.GetResponsabileTecnico();
                    if (e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico == null)
                    {
                        DialogResult result = MessageBoxExt.Question("Per l'impianto non è stato indicato il responsabile tecnico. Utilizzare le informazioni indicate nel nodo 'Impresa'?");
                        if (result == DialogResult.Yes)
                        {
                            e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico = docManager.Documento.Impresa.GetResponsabileTecnico();
                        }
                    }
                    if (e.CertificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                    {
                        // The two gas annex types use the gas generator and all other types use
                        // the generic one, the same split as in the print list handler. Here both
                        // flags are passed as true.
                        if (e.StampaDocumento.TipoStampa == TipoStampaCertificazione.ALLEGATI_H_E_I || e.StampaDocumento.TipoStampa == TipoStampaCertificazione.ALLEGATI_TECNICI_OBBLIGATORI)
                        {
                            var ret = GeneraStampaModelliGAS(e.StampaDocumento, e.CertificazioneImpianto, true, true);
                        }
                        else
                        {
                            var ret = GeneraStampaModelli(e.StampaDocumento, e.CertificazioneImpianto, true, true);
                        }

                    }
                }
            }
        }
        #endregion

        #region Evento aggiornamento dati Committente/proprietario
        /// <summary>
        /// Raises this control's ModifiedData event again with a new argument that carries only the
        /// Modified flag.
        /// </summary>
        private void CtrlDati_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            OnModifiedData(new ModifiedDataEventArgs(e.Modified));
        }
        #endregion

        #region Evento modifica elenco tavole
        private void CtrlCategoria_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            OnModifiedElencoTavole(e);
        }
        #endregion

        #region Evento drag and drop
        /// <summary>
        /// Applies an item dragged from another document's tree. The type of the dropped object
        /// decides what is copied into this document, and the matching control, when it exists, is
        /// refreshed with SetData.
        /// </summary>
        private void CtrlDati_DropTreeNode(object sender, Event.DropNodeEventArgs e)
        {
            if (e.DatoDropped is CertificazioneImpianto)
            {
                CertificazioneImpianto modelloDropped = e.DatoDropped as CertificazioneImpianto;

                // The plant's regulation RTF is copied only when the source exists and this
                // document has no file of that name. A copy that fails is ignored.
                string dest = Path.Combine(docManager.FolderPathNormativa, modelloDropped.FileNormativaRTF);
                string source = e.FileNormativa;
                if (File.Exists(source) && !File.Exists(dest))
                {
                    try
                    {
                        File.Copy(source, dest);
                    }
                    catch
                    {
                    }
                }
                // The plant is completed with this document's data before it is loaded, so plants
                // dropped before their interface was built can still be shown.
                if (!modelloDropped.InterfacciaCaricata)
                {
                    DeSerializer.CompletaCaricamentoImpianto(modelloDropped, docManager.Documento);
                }
                LoadImpianto(modelloDropped, e.Node);

                CertificazioneImpianto modello = modelloDropped as CertificazioneImpianto;
                // The dropped plant gets a new IdInDocumento, so it is not identified with the
                // plant of the source document.
                modello.IdInDocumento = Guid.NewGuid().ToString();
                // The direct cast means the source node must belong to a FrmDoc. That form's
                // DocManager gives the folders the files are copied from.
                FrmDoc form = (FrmDoc)e.SourceNode.TreeView.FindForm();
                CompletaDragAndDrop(modello,  docManager, form.DocManager);
                // The sign node is removed and rebuilt after the regulation data is refreshed, so
                // it reflects the plant list that now includes the new plant.
                RimuoviCartelloInformativo();
                AggiornaNormativaCertificazioni();
                AggiornaCartelloInformativo();
                docManager.Documento.IsModified = true;
            }

            else if (e.DatoDropped is CommittenteEProprietario)
            {
                // A drop of Committente and Proprietario copies both people into this document,
                // and the customer control is reloaded if it exists.
                docManager.Documento.Proprietario.Copy((e.DatoDropped as CommittenteEProprietario).Proprietario);
                docManager.Documento.Committente.Copy((e.DatoDropped as CommittenteEProprietario).Committente);
                docManager.Documento.IsModified = true;
                CtrlCommittenteProprietario ctrlcp = GetCtrlFromObject(e.DatoDropped) as CtrlCommittenteProprietario;
                if (ctrlcp != null)
                    ctrlcp.SetData(docManager.Documento);
            }

            else if (e.DatoDropped is Proprietario)
            {
                docManager.Documento.Proprietario.Copy((e.DatoDropped as Proprietario));
                docManager.Documento.IsModified = true;
                CtrlCommittenteProprietario ctrlcp = GetCtrlFromObject(e.DatoDropped) as CtrlCommittenteProprietario;
                if (ctrlcp != null)
                    ctrlcp.SetData(docManager.Documento);
            }
            else if (e.DatoDropped is Committente)
            {
                docManager.Documento.Committente.Copy((e.DatoDropped as Committente));
                docManager.Documento.IsModified = true;
                CtrlCommittenteProprietario ctrlcp = GetCtrlFromObject(e.DatoDropped) as CtrlCommittenteProprietario;
                if (ctrlcp != null)
                    ctrlcp.SetData(docManager.Documento);
            }


            else if (e.DatoDropped is Tecnico)
            {
                // The technician is copied through its Persona base type.
                docManager.Documento.Tecnico.Copy((e.DatoDropped as Persona));
                docManager.Documento.IsModified = true;
                CtrlProfessionista ctrlt = GetCtrlFromObject(e.DatoDropped) as CtrlProfessionista;
                if (ctrlt != null)
                    ctrlt.SetData(docManager.Documento);
            }
            else if (e.DatoDropped is Impresa)
            {
                docManager.Documento.Impresa.Copy((e.DatoDropped as Impresa));
                docManager.Documento.IsModified = true;
                CtrlImpresa ctrli = GetCtrlFromObject(e.DatoDropped) as CtrlImpresa;
                if (ctrli != null)
                    ctrli.SetData(docManager.Documento);
            }
            else if (e.DatoDropped is EdificioECartelloInformativo)
            {
                // The building and the information sign are copied together, because they are
                // dropped as one object.
                docManager.Documento.Edificio.Copy(((e.DatoDropped as EdificioECartelloInformativo)).Edificio);
                docManager.Documento.CartelloInformativo.Copy(((e.DatoDropped as EdificioECartelloInformativo)).CartelloInformativo);
                docManager.Documento.IsModified = true;
                CtrlDatiEdificio ctrlde = GetCtrlFromObject(e.DatoDropped) as CtrlDatiEdificio;
                if (ctrlde != null)
                    ctrlde.SetData(docManager.Documento);
            }

            else if (e.DatoDropped is DatiGenerali)
            {
                // For DatiGenerali, the dropped object is not read. Instead, Committente,
                // Proprietario, Tecnico, Impresa and Edificio are copied from the whole source
                // document. The information sign is not copied here.
                var destForm = e.SourceNode.TreeView.FindForm() as FrmDoc;
                if (destForm != null)
                {
                    var docSource = destForm.DocManager.Documento;
                    docManager.Documento.IsModified = true;
                    docManager.Documento.Committente.Copy(docSource.Committente);
                    docManager.Documento.Proprietario.Copy(docSource.Proprietario);
                    CtrlCommittenteProprietario ctrlcp = GetCtrlFromObject(docSource.Committente) as CtrlCommittenteProprietario;
                    if (ctrlcp != null)
                    {
                        ctrlcp.SetData(docManager.Documento);
                        // Unlike the single-item drops, LoadData is also called after SetData on
                        // each refreshed control.
                        ctrlcp.LoadData();
                    }

                    docManager.Documento.Tecnico.Copy(docSource.Tecnico);
                    CtrlProfessionista ctrlt = GetCtrlFromObject(docSource.Tecnico) as CtrlProfessionista;
                    if (ctrlt != null)
                    {
                        ctrlt.SetData(docManager.Documento);
                        ctrlt.LoadData();
                    }

                    docManager.Documento.Impresa.Copy(docSource.Impresa);
                    CtrlImpresa ctrli = GetCtrlFromObject(docSource.Impresa) as CtrlImpresa;
                    if (ctrli != null)
                    {
                        ctrli.SetData(docManager.Documento);
                        ctrli.LoadData();
                    }

                    // Carica dati edificio
                    docManager.Documento.Edificio.Copy(docSource.Edificio);
                    CtrlDatiEdificio ctrls = GetCtrlFromObject(docSource.Edificio) as CtrlDatiEdificio;
                    if (ctrls != null)
                    {
                        ctrls.SetData(docManager.Documento);
                        ctrls.LoadData();
                    }
                }
            }
            else if (e.DatoDropped is DatiAllegatiCIG)
            {
                // The CIG annex data goes only into a gas plant that owns the selected node. For
                // any other node nothing happens.
                var modelloImpianto = GetCertificazionePadre(tvDocumento.SelectedNode) as Common.Termoidraulico.CertificazioneImpiantoGAS;

                if (modelloImpianto != null)
                {
                    Common.Termoidraulico.TabelleGas.DatiAllegatiCIG datiCig = modelloImpianto.DatiAllegatiCIG;
                    Common.Termoidraulico.TabelleGas.DatiAllegatiCIG sorgDatiCig = e.DatoDropped as Common.Termoidraulico.TabelleGas.DatiAllegatiCIG;
                    datiCig.Copy(sorgDatiCig);
                    docManager.Documento.IsModified = true;
                    //Gestione allegati schema impianto
                    foreach (Common.Allegato allegato in datiCig.SchemiImpianto)
                    {
                        string file = Path.Combine(docManager.FolderPathAllegati, allegato.FileName);
                        File.Delete(file);
                    }
                    datiCig.SchemiImpianto.Clear();
                    foreach (Common.Allegato allegato in sorgDatiCig.SchemiImpianto)
                    {
                        if (!string.IsNullOrEmpty(allegato.FileName))
                        {
                            Common.Allegato newAllegato = new Common.Allegato();
                            newAllegato.FileName = allegato.FileName;
                            string destFile = Path.Combine(docManager.FolderPathAllegati, newAllegato.FileName);
                            string sourceFile = Path.Combine(e.DocManager.FolderPathAllegati, allegato.FileName);
                            // Without the overwrite flag, File.Copy throws an IOException if a
                            // file with that name is already in the attachments folder.
                            File.Copy(sourceFile, destFile);
                            datiCig.SchemiImpianto.Add(newAllegato);
                        }
                    }

                    var ctrld = GetCtrlFromObject(modelloImpianto.DatiAllegatiCIG, modelloImpianto) as CtrlDatiAllegatiCIG;
                    if (ctrld != null)
                    {
                        ctrld.SetData(modelloImpianto.DatiAllegatiCIG);
                        ctrld.LoadData();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Commits the general data when focus leaves the control. It is skipped while isSwitching
        /// is set, so leaving during a switch does not commit.
        /// </summary>
        private void CtrlDatiGenerali_Leave(object sender, EventArgs e)
        {
            if (!isSwitching)
            {
                ctrlDatiGenerali.Commit();
            }
        }
        private void CtrlDatiGeneraliImpianto_Leave(object sender, EventArgs e)
        {
            if (!isSwitching)
            {
                ctrlDatiGeneraliImpianto.Commit();
            }
        }
        private void CtrlDatiGeneraliRaccoltaR_Leave(object sender, EventArgs e)
        {
            if (!isSwitching)
            {
                ctrlDatiGeneraliRaccoltaR.Commit();
            }
        }

        /// <summary>
        /// Keeps the A12 module nodes under the plant in step with the list: renaming updates the
        /// node text, deleting removes the node, and adding appends a node under the list node.
        /// </summary>
        private void CtrlModelliA12_ModifyElencoEvent(object sender, ModifyElencoModuliEventArgs e)
        {
            var modelloImpianto = e.CertificazioneImpianto as CertificazioneImpiantoTermoidraulico;
            TreeNode node = treeViewManager.FindNode(modelloImpianto.ModuliA12, tvDocumento.Nodes);
            if (e.TipoAzione == TipoAzioneElenco.Rinomina)
            {
                TreeNode childrenNode = treeViewManager.FindNode(e.DataModified, node.Nodes);
                // The new node text is the module's DescrizioneSintetica, the same text the node
                // is given when it is added.
                childrenNode.Text = ((ModuloA12)e.DataModified).DescrizioneSintetica;
            }
            else if (e.TipoAzione == TipoAzioneElenco.Elimina)
            {
                TreeNode childrenNode = treeViewManager.FindNode(e.DataModified, node.Nodes);
                node.Nodes.Remove(childrenNode);
            }
            else if (e.TipoAzione == TipoAzioneElenco.Aggiungi)
            {
                TreeNode newNode = treeViewManager.AddNode(node, e.DataModified);
            }
        }
        /// <summary>
        /// Same handling as for A12, applied to the B12 module list and its nodes.
        /// </summary>
        private void CtrlModelliB12_ModifyElencoEvent(object sender, ModifyElencoModuliEventArgs e)
        {
            var modelloImpianto = e.CertificazioneImpianto as CertificazioneImpiantoTermoidraulico;
            TreeNode node = treeViewManager.FindNode(modelloImpianto.ModuliB12, tvDocumento.Nodes);
            if (e.TipoAzione == TipoAzioneElenco.Rinomina)
            {
                TreeNode childrenNode = treeViewManager.FindNode(e.DataModified, node.Nodes);
                childrenNode.Text = ((ModuloB12)e.DataModified).DescrizioneSintetica;
            }
            else if (e.TipoAzione == TipoAzioneElenco.Elimina)
            {
                TreeNode childrenNode = treeViewManager.FindNode(e.DataModified, node.Nodes);
                node.Nodes.Remove(childrenNode);
            }
            else if (e.TipoAzione == TipoAzioneElenco.Aggiungi)
            {
                TreeNode newNode = treeViewManager.AddNode(node, e.DataModified);
            }
        }

        /// <summary>
        /// Passes the drawing list change from the verification reports control on to the
        /// subscribers of this control.
        /// </summary>
        private void CtrlRapportiTecniciVerifica_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            OnModifiedElencoTavole(e);
        }
    }
}
