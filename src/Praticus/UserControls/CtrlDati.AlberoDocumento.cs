/*
 * Builds and keeps up to date the tree view tvDocumento, which shows the certification document
 * held by docManager.Documento, and keeps tree nodes, document collections and files on disk in
 * step. InitTreeView builds the general-data branch and one node per installation. LoadImpianto
 * fills an installation's subtree only when its licence module is active: it adds a
 * CtrlSezioneDatiInput per input section, then LoadStampe adds the attachment and print branches.
 * Add and remove methods change both the tree and the data, delete files in the document's print,
 * attachment and drawing folders, and set IsModified. Many methods find the installation from the
 * selected node through GetCertificazionePadre, so they depend on the current selection. The
 * fields nodeImpianti, nodo3708, nodoRaccoltaR, currentControl, categoriaAttiva and categorieCtrl
 * are shared across calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solrozo.ControlStyles;
using Solrozo.Base;
using Praticus.Common;
using Praticus.Biz;
using Praticus.Forms;
using Praticus.Resources;
using Praticus.PrestazioniCEI648;
using DevExpress.XtraTreeList;
using Praticus.Common.Elettrico;
using Praticus.QuadroElettrico.NetworkElements;
using System.IO;
using Praticus.Event;
using Solrozo.Archivio;
using Praticus.Global;
using static Praticus.Global.Core;
using DevExpress.XtraGrid;
using Praticus.UserControls.Termoidraulico;
using Praticus.UserControls.Elettrico;
using Praticus.Common.Schemi;
using Praticus.Common.Enums;
using Solrozo.Stampa;
using App.Forms;
using RelazioneTipologica = Praticus.Common.RelazioneTipologica.RelazioneTipologica;

namespace Praticus.UserControls
{
    /// <summary>
    /// Interfaccia utente (TreeView) che permette la visualizzazione di una certificazione.
    /// </summary>
    public partial class CtrlDati : UserControl
    {
        #region Public Methods

        /// <summary>
        /// Apre un finestra di dialogo di conferma per cancellare il contenuto
        /// del nodo selezionato.
        /// Se la risposta è affermativa, rimuove il nodo selezionato ed imposta
        /// la proprietà Modificato del documento al valore true in modo
        /// da impostare una modifica da salvare.
        /// </summary>
        public void RimuoviCertificazioneImpianto()
        {
            // Only a Yes answer goes on; any other dialog result leaves both the tree and the data
            // untouched.
            DialogResult dlgRes =
                Solrozo.Base.UI.MessageWin.Show("Eliminare il nodo selezionato?");
            if (dlgRes == DialogResult.Yes)
            {

                // The cast assumes SelectedNode is an Solrozo BaseTreeNode. The as-check then ignores
                // nodes whose data is not an installation, so other nodes are never removed here.
                CertificazioneImpianto impianto = ((BaseTreeNode)tvDocumento.SelectedNode).Data as CertificazioneImpianto;
                if (impianto != null)
                {
                    //nodo
                    RemoveSelectedNode();
                    //dati
                    bool ok = docManager.Documento.Certificazioni.Remove(impianto);
                    // Every print of the installation loses its file in the print folder. FileName
                    // is cleared even when the delete fails, so the entry no longer points to a
                    // file.
                    foreach (StampaDocumento sd in impianto.StampeImpianto.StampeDocumento)
                    {
                        // A print with an empty FileName combines to the folder path itself.
                        // File.Delete then throws, and the empty catch skips it.
                        string f = Path.Combine(
                            docManager.FolderPathStampe,
                            sd.FileName);
                        try
                        {
                            File.Delete(f);
                        }
                        catch { }
                        sd.FileName = string.Empty;
                    }

                    // Attachment files are deleted from the attachments folder. Unlike prints, the
                    // entries keep their FileName.
                    foreach (Allegato allegato in impianto.AllegatiETavole.Allegati.ListaAllegati)
                    {
                        string fileName = Path.Combine(
                            docManager.FolderPathAllegati,
                            allegato.FileName);
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch { }
                    }

                    // Drawing files are located by FileVDCL in the drawings folder.
                    foreach (Tavola tavola in impianto.AllegatiETavole.Tavole)
                    {
                        string fileName = Path.Combine(
                            docManager.FolderPathTavole,
                            tavola.FileVDCL);
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch { }
                    }

                    // The informative sign node is dropped, and the normative nodes are recomputed
                    // from the certifications that remain. For example, removing the only
                    // non-Raccolta R installation leaves no certification of another type, so the
                    // DM 37/2008 node is removed too.
                    RimuoviCartelloInformativo();
                    AggiornaNormativaCertificazioni();
                    
                    // Marks the document as having changes to save.
                    docManager.Documento.IsModified = true;
                }
            }
        }

        /// <summary>
        /// Rimuove il nodo selezionato.
        /// </summary>
        public void RemoveSelectedNode()
        {
            // parent.Nodes is used without a check, so the selected node must not be a root node.
            if (tvDocumento.SelectedNode != null)
            {
                System.Windows.Forms.TreeNode del = tvDocumento.SelectedNode;
                System.Windows.Forms.TreeNode parent = tvDocumento.SelectedNode.Parent;
                // The parent is selected before the removal, so the tree's selection never refers
                // to the removed node.
                tvDocumento.SelectedNode = parent;
                parent.Nodes.Remove(del);
            }
        }

        /// <summary>
        /// Also handles root nodes, such as the normative nodes: a node with no parent is removed
        /// from tvDocumento.Nodes and the selection is left as it is. Otherwise the parent is
        /// selected first, as in RemoveSelectedNode.
        /// </summary>
        public void RemoveNode(System.Windows.Forms.TreeNode nodeToRemove)
        {
            System.Windows.Forms.TreeNode parentNode = nodeToRemove.Parent;
            if (parentNode != null)
            {
                tvDocumento.SelectedNode = parentNode;
                parentNode.Nodes.Remove(nodeToRemove);
            }
            else
            {
                tvDocumento.Nodes.Remove(nodeToRemove);
            }
        }

        /// <summary>
        /// Seleziona il nodo relativo al quadro passato come parametro.
        /// </summary>
        /// <param name="quadro">Quadro da selezionare.</param>
        public void SelectNode(Quadro quadro)
        {
            // Searches the whole tree for the node whose data is this panel. If there is no match,
            // the selection is left unchanged.
            BaseTreeNode curNode = treeViewManager.FindNode(quadro, tvDocumento.Nodes);
            if (curNode != null)
            {
                // Clearing the selection first makes the next assignment a real change. The tree's
                // select events then fire even if curNode was already selected.
                tvDocumento.SelectedNode = null;
                tvDocumento.SelectedNode = curNode;
            }
        }

        /// <summary>
        /// Annulla le modifiche fatte ed i dati ripristinano il modo originale
        /// </summary>
        public void Undo()
        {
            // With a page control shown, the undo goes to that control. Without one, it goes to
            // the active section control. In both cases a ModifiedData event with false is raised
            // afterwards, so listeners treat the data as unmodified.
            if (currentControl != null)
            {
                CtrlBasePraticus ctrlDati = currentControl as CtrlBasePraticus;

                CtrlUnitaAbitativa cua = ctrlDati as CtrlUnitaAbitativa;
                // A housing-unit page is rolled back before its general Undo runs.
                if (cua != null) cua.Rollback();
                
                if (ctrlDati != null) ctrlDati.Undo();
            }
            else
            {
                if (categoriaAttiva != null) categoriaAttiva.Undo();
            }
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        /// <summary>
        /// Posiziona il nodo da selezionare nel punto in cui si trovano le stampe
        /// </summary>
        public void Stampe()
        {
            // Selects the last root node, so it relies on the order in which root nodes were
            // added. Nodes[Count - 1] needs at least one root node.
            tvDocumento.SelectedNode = tvDocumento.Nodes[tvDocumento.Nodes.Count - 1];
        }

        public void HideAllMessages()
        {
            // Does nothing when no section control is active. Otherwise it hides help, the error
            // tooltip and the RTF tooltip together.
            if (categoriaAttiva != null)
            {
                categoriaAttiva.HideHelp();
                categoriaAttiva.HideToolTipOnError();
                categoriaAttiva.HideToolTipOnRTF();
            }
        }

        public void RefreshCategoria(SezioneInput cat)
        {
            // Only the first control whose section compares equal with == is refreshed. If no
            // control matches, nothing happens.
            foreach (CtrlSezioneDatiInput categoria in categorieCtrl)
            {
                if (categoria.GetCategoriaDati() == cat)
                {
                    categoria.RefreshData();
                    break;
                }
            }
        }

        /// <summary>
        /// Same target as Stampe, but the node is not reassigned when it is already selected, so no
        /// select events fire again.
        /// </summary>
        public void SelectDocumentiCategory()
        {
            if (tvDocumento.SelectedNode != tvDocumento.Nodes[tvDocumento.Nodes.Count - 1])
                tvDocumento.SelectedNode = tvDocumento.Nodes[tvDocumento.Nodes.Count - 1];
        }

        /// <summary>
        /// Chooses the installation for the event factory from the selection. A section node uses
        /// its parent's installation, an installation node uses itself, and any other node passes
        /// null. If no BaseTreeNode is selected, the factory is left as it was.
        /// </summary>
        public void InizializzaFactory()
        {
            if (tvDocumento != null)
            {
                BaseTreeNode curNode = tvDocumento.SelectedNode as BaseTreeNode;
                if (curNode != null)
                {
                    BaseTreeNode parentNode = (curNode.Parent as BaseTreeNode);
                    if (curNode.Data is SezioneInput) //inizializzo la factory per il nodo padre
                    {
                        // The direct cast throws unless the parent holds a CertificazioneImpianto.
                        // LoadImpianto adds section nodes directly under the installation node,
                        // which meets this.
                        this.docManager.Documento.GetEventFactory().Init((CertificazioneImpianto)parentNode.Data, docManager.Documento);
                    }
                    else
                    {
                        CertificazioneImpianto impianto = curNode.Data as CertificazioneImpianto;

                        if (impianto != null)
                            this.docManager.Documento.GetEventFactory().Init(impianto, docManager.Documento);
                        else this.docManager.Documento.GetEventFactory().Init(null, docManager.Documento);
                    }
                }
            }
        }

        /// <summary>
        /// Moves through visible nodes only, so collapsed branches are skipped. At the first node,
        /// the selection stays put.
        /// </summary>
        public void MovePrevNode()
        {
            if (tvDocumento.SelectedNode != null && tvDocumento.SelectedNode.PrevVisibleNode != null)
                tvDocumento.SelectedNode = tvDocumento.SelectedNode.PrevVisibleNode;
        }

        /// <summary>
        /// At the last visible node, the selection stays put.
        /// </summary>
        public void MoveNextNode()
        {
            if (tvDocumento.SelectedNode != null && tvDocumento.SelectedNode.NextVisibleNode != null)
                tvDocumento.SelectedNode = tvDocumento.SelectedNode.NextVisibleNode;
        }

        /// <summary>
        /// Makes the sign node follow the document's StampaCartelloInformativo flag.
        /// </summary>
        public void AggiornaCartelloInformativo()
        {
            if (docManager.Documento.StampaCartelloInformativo)
                AggiungiCartelloInformativo();
            else
                RimuoviCartelloInformativo();
        }

        /// <summary>
        /// Reloads the current page from the selected node's data. SetData must come before
        /// LoadData so the page loads the new object.
        /// </summary>
        public void AggiornaDatiCorrenti()
        {
            if (currentControl != null && currentControl is CtrlBasePraticus)
            {
                CtrlBasePraticus ctrlBase = currentControl as CtrlBasePraticus;
                BaseTreeNode node = tvDocumento.SelectedNode as BaseTreeNode;
                // node.Data is used without a check, so a control must only be current while an
                // Solrozo BaseTreeNode is selected.
                ctrlBase.SetData(node.Data);
                // LoadData runs after SetData so the page reads the data just set.
                ctrlBase.LoadData();
            }
        }

        public void SelectAllegatiCategory()
        {
            // impianto is used without a null check, so the selection must be inside an
            // installation's subtree.
            CertificazioneImpianto impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
            BaseTreeNode nodeTav = treeViewManager.FindNode(impianto.AllegatiETavole.Allegati, tvDocumento.Nodes);

            if (tvDocumento.SelectedNode != nodeTav)
                tvDocumento.SelectedNode = nodeTav;
        }

        /// <summary>
        /// Only acts when the attachments page is the current control.
        /// </summary>
        public void AggiungiAllegato()
        {
            CtrlAllegati ctrlA = currentControl as CtrlAllegati;
            if (ctrlA != null)
                ctrlA.Aggiungi();
        }

        /// <summary>
        /// The attachment is added to the installation's list and then to the tree under its
        /// attachments node. The node is added whatever the FileName, while LoadStampe lists only
        /// attachments with a name.
        /// </summary>
        public void AggiungiAllegato(Allegato allegatoNuovo, bool focusOn)
        {
            //aggiungo il nuovo allegato alla certificazione
            CertificazioneImpianto impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
            // The installation comes from the selected node, so the selection must be inside an
            // installation.
            impianto.AllegatiETavole.Allegati.ListaAllegati.Add(allegatoNuovo);

            //aggiungo il nodo del nuovo allegato nell'albero
            BaseTreeNode nodeImpianto = treeViewManager.FindNode(impianto.AllegatiETavole.Allegati, tvDocumento.Nodes);
            // FocusNode forces selection, so the new attachment's page opens even if the tree had
            // kept its selection.
            BaseTreeNode nodeAllegato = treeViewManager.AddNode(nodeImpianto, allegatoNuovo);
            if (focusOn)
                FocusNode(nodeAllegato);
        }

        /// <summary>
        /// Completes lazy loading of the installation before any node is built from its data.
        /// Without an active licence module, the node is added with no children.
        /// </summary>
        public void AggiungiImpianto(CertificazioneImpianto impianto)
        {
            if (!impianto.InterfacciaCaricata)
                DeSerializer.CompletaCaricamentoImpianto(impianto, docManager.Documento);

            BaseTreeNode nodeImpianto = treeViewManager.AddNode(nodeImpianti, impianto);
            if (License.GetModuloAttivo(impianto.TipoCertificazione))
                LoadImpianto(impianto, nodeImpianto);


            // Collapses the installations branch and expands only the new installation node.
            nodeImpianti.Collapse();
            nodeImpianto.Expand();


            // The sign node is removed and then re-added according to the flag, after the
            // normative nodes have been updated.
            RimuoviCartelloInformativo();
            AggiornaNormativaCertificazioni();
            AggiornaCartelloInformativo();
            // Selecting the new installation is skipped when it is already selected.
            if (tvDocumento.SelectedNode != nodeImpianto)
                tvDocumento.SelectedNode = nodeImpianto;
        }

        /// <summary>
        /// Help is shown only for pages derived from CtrlBaseADFPraticus.
        /// </summary>
        public void ShowHelp()
        {
            if (currentControl != null && currentControl is CtrlBaseADFPraticus)
            {
                CtrlBaseADFPraticus ctrlBase = currentControl as CtrlBaseADFPraticus;
                ctrlBase.ShowHelp();
            }
        }

        /// <summary>
        /// Creates a drawing from a preconfigured scheme. The user picks a scheme, and its drawing
        /// is copied to the temp folder and loaded. Symbols and pipes are updated for the
        /// installation, and the result is saved into the drawings folder under a new GUID name.
        /// The scheme's materials are then merged into the installation, and the drawing is added.
        /// </summary>
        public void AggiungiTavolaDaSchema()
        {
            using (FrmBaseDialogCtrlADFPraticus frmTavole = new FrmBaseDialogCtrlADFPraticus())
            {
                CertificazioneImpianto impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
                // AggiungiTavola adds the sheet only under an installation: without one no
                // scheme's drawing is copied.
                if (impianto == null)
                    return;

                CtrlArchivioSchemi ctrlArchivioS = new CtrlArchivioSchemi();

                // The archive control gets its own DocManager instance, separate from the
                // document's docManager.
                DocManager docManagerSchemi = new DocManager();
                ctrlArchivioS.SetData(impianto);
                ctrlArchivioS.SetData(docManagerSchemi);
                frmTavole.SetCtrl(ctrlArchivioS);
                frmTavole.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                frmTavole.Text = "Inserimento tavola da schema preconfigurato";

                frmTavole.ShowDialog();
                // Cancelling, or confirming with no scheme chosen, returns without any change.
                if (frmTavole.DialogResult == DialogResult.OK)
                {
                    Schema schema = ctrlArchivioS.GetSchema();

                    if (schema != null)
                    {
                        Tavola newTav = new Tavola();
                        // Copy fills the new drawing from the scheme's drawing. Description, Guid
                        // and file name are then overwritten below.
                        newTav.Copy(schema.GetTavola());

                        using (FrmLoadVD frmLVD = new FrmLoadVD())
                        {
                            //modifico la descrizione
                            newTav.Descrizione = "Tavola da " + schema.Titolo;

                            //assegno il nome della tavola
                            newTav.Guid = Guid.NewGuid().ToString();
                            // The file name comes from a fresh GUID, for example "<guid>.vdcl".
                            // Two drawings made from the same scheme therefore get distinct files.
                            newTav.FileVDCL =
                                newTav.Guid +
                                ".vdcl";

                            //scriviamo infine il file in Documenti
                            string filePath = Path.Combine(
                                docManager.FolderPathTavole,
                                newTav.FileVDCL);

                            //-- Copio il file dello schema in un a cartella di lavoro temporanea
                            string sourceSchemaFile = Path.Combine(
                                PathManagerArchivioProgramma.FolderPathTavoleSchemi,
                                schema.FileName);

                            // The source is taken from the program archive unless the scheme
                            // belongs to the user archive.
                            if (!schema.IsArchivioProgramma) 
                            {
                                sourceSchemaFile = Path.Combine(
                                    PathManagerArchivioUtente.FolderPathTavoleSchemi,
                                    schema.FileName);
                            }

                            try
                            {
                                // The temp copy keeps the scheme's file name, in the temp folder.
                                String tempFileName =
                                    Path.Combine(
                                    PathManager.FolderPathTemp, 
                                    schema.FileName);

                                // A temp file left by an earlier attempt is overwritten.
                                File.Copy(sourceSchemaFile, tempFileName, true);

                                // The dialog works on the temp copy, so the archive scheme file is
                                // only read.
                                frmLVD.FileName = tempFileName;
                                VectorDraw.Professional.vdObjects.vdDocument doc =
                                    frmLVD.CreateEmptyDoc();

                                frmLVD.LoadData();

                                // Marks the drawing as not generated from a panel.
                                newTav.CreataDaQuadro = false;
                                frmLVD.UpdateSimboli(impianto, newTav, 0.01, null);
                                frmLVD.UpdateTubazioni(impianto, newTav);
                                // Only schemes from the program archive are rescaled. User schemes
                                // keep their scale.
                                if (schema.IsArchivioProgramma)
                                    frmLVD.SetScale();
                                frmLVD.RemoveFormato();

                                // SaveData writes the edited temp file. It is then copied into the
                                // drawings folder with a non-overwriting File.Copy, and the temp
                                // file is deleted.
                                frmLVD.SaveData();

                                // If this copy throws, the catch shows the warning and returns
                                // before the temp file is deleted.
                                File.Copy(tempFileName, filePath);
                                File.Delete(tempFileName);
                            }
                            catch (Exception exc)
                            {
                                // Without its file the drawing is not added.
                                MessageHelper.ShowWarning(string.Format("Impossibile creare la tavola dallo schema '{0}': {1}", schema.Titolo, exc.Message), false);
                                // Returning here skips the material merge and leaves the
                                // installation without the new drawing.
                                return;
                            }

                            //associo i materiali che ho fatto corrispondere nel nuovo impianto
                            foreach (RiferimentoMaterialePratica riferimentoMateriale in newTav.GetRiferimentiMaterialiUtilizzatiTavola())
                            {
                                // Materials are added only when no material with the same
                                // Id is in the installation yet. This
                                // avoids duplicates in the installation's material list.
                                if (
                                    riferimentoMateriale.Materiale != null &&
                                    impianto.MaterialiUtilizzati.Find(delegate(MaterialePratica element)
                                    {
                                        // Materials are matched by Id, not by reference.
                                        return
                                        element.Id ==
                                        riferimentoMateriale.Materiale.Id;
                                    })
                                    == null
                                )
                                    impianto.MaterialiUtilizzati.Add(riferimentoMateriale.Materiale);
                            }

                            //aggiorno i riferimenti di schema1, schema2 e schema3
                            newTav.GetRiferimentiMaterialiUtilizzatiTavola().ForEach(delegate(RiferimentoMaterialePratica elem)
                            {
                                // Each reference is looked up in the program's material archive by
                                // Id. If found, Riferimento becomes code and description joined by
                                // "-", for example code "A12" and description "Cavo" give
                                // "A12-Cavo". If not found, the reference is left as it was.
                                MaterialePratica mat = DataStoreManager.ArchivioMaterialiManager.ArchivioMateriali.Find(x => x.Id == elem.Materiale.Id);
                                if (mat != null)
                                    elem.Riferimento = mat.Codice + "-" + mat.Descrizione;
                            }
                            );

                            //aggiorno la data di creazione della tavola
                            newTav.Data = DateTime.Today;

                            // The drawing is handed to AggiungiTavola only after its file exists
                            // and the materials are merged.
                            AggiungiTavola(newTav, true, true);
                        }
                    }
                }
            }
        }
        #endregion

        #region Metodi Privati

        /// <summary>
        /// Inizializza l'interfaccia utente (TreeView)
        /// </summary>
        public void InitTreeView()
        {
            // The tree is rebuilt from scratch on each call.
            tvDocumento.Nodes.Clear();
            tvDocumento.ShowLines = true;
            tvDocumento.ShowPlusMinus = true;

            // The general-data root holds the numeric data, technician, company, and
            // building-and-sign nodes as children.
            BaseTreeNode nodeDatiGen =
                treeViewManager.AddNode(tvDocumento, docManager.Documento.DatiGenerali);
            BaseTreeNode nodeDatiNumerici =
                treeViewManager.AddNode(
                nodeDatiGen, docManager.Documento.ComposizioneDati);

            //DICHIARANTE
            BaseTreeNode nodeTecnico =
                treeViewManager.AddNode(nodeDatiGen, docManager.Documento.Tecnico);

            //IMPRESA
            BaseTreeNode nodeImpresa =
                treeViewManager.AddNode(nodeDatiGen, docManager.Documento.Impresa);

            //EDIFICIO E CARTELLO INFORMATIVO
            BaseTreeNode nodeEdificio =
                treeViewManager.AddNode(nodeDatiGen, docManager.Documento.EdificioECartelloInformativo);

            //CERTIFICAZIONI
            nodeImpianti =
                treeViewManager.AddNode(tvDocumento, docManager.Documento.Certificazioni);
            // For each installation: complete lazy loading, add its node, map the legacy type,
            // then load its subtree if the licence allows.
            foreach (CertificazioneImpianto impianto in docManager.Documento.Certificazioni)
            {
                if (!impianto.InterfacciaCaricata)
                    DeSerializer.CompletaCaricamentoImpianto(impianto, docManager.Documento);

                BaseTreeNode nodeImpianto = treeViewManager.AddNode(nodeImpianti, impianto);

                // The legacy industrial type is mapped to IMPIANTO_ELETTRICO before the licence
                // check, so such installations are checked against the electric module.
                if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato)
                    impianto.TipoCertificazione = TipoCertificazione.IMPIANTO_ELETTRICO;

                if (License.GetModuloAttivo(impianto.TipoCertificazione))
                    LoadImpianto(impianto, nodeImpianto);
            }

            //NORMATIVA 3708.08
            docManager.Documento.Normativa3708.TipoNormativa = TipoNormativa.DM_37_2008;
            // The type and RTF file of both normatives are set on every build, whether or not
            // their nodes are shown.
            docManager.Documento.Normativa3708.RTFFileName = PathManagerZendaro.FilePathDM37_08;

            docManager.Documento.NormativaRaccoltaR.RTFFileName = PathManagerZendaro.FilePathRaccoltaR;
            docManager.Documento.NormativaRaccoltaR.TipoNormativa = TipoNormativa.RACCOLTA_R_2009;

            //Le normative vengono aggiunte o rimosse in funzione delle certificazioni presenti nel documento
            AggiornaNormativaCertificazioni();
            // The sign node is handled after the normative nodes.
            AggiornaCartelloInformativo();

            // Ends with the general-data branch expanded and selected.
            nodeDatiGen.Expand();
            FocusNode(nodeDatiGen);
        }

        private void AggiornaNormativaCertificazioni()
        {
            // The DM 37/2008 node is shown when at least one certification is not RACCOLTA_R, and
            // the Raccolta R node when at least one is. For example, [RACCOLTA_R] shows only
            // Raccolta R, [IMPIANTO_ELETTRICO, RACCOLTA_R] shows both, and an empty list shows
            // neither. The two node fields prevent duplicates when this method is called again.
            if (this.docManager.Documento.Certificazioni.Find(
                (CertificazioneImpianto c) => { return c.TipoCertificazione != TipoCertificazione.RACCOLTA_R; }
            ) != null)
            {
                if (nodo3708 == null)
                    nodo3708 = treeViewManager.AddNode(tvDocumento, docManager.Documento.Normativa3708);
            }
            else
            {

                if (this.nodo3708 != null)
                {
                    // RemoveNode is used because the normative node is a root node without a
                    // parent.
                    RemoveNode(nodo3708);
                    nodo3708 = null;
                }
            }

            if (this.docManager.Documento.Certificazioni.Find(
               (CertificazioneImpianto c) => { return c.TipoCertificazione == TipoCertificazione.RACCOLTA_R; }) != null)
            {
                if (this.nodoRaccoltaR == null)
                {
                    this.nodoRaccoltaR = treeViewManager.AddNode(tvDocumento, docManager.Documento.NormativaRaccoltaR);
                    // The text is set after AddNode, overriding whatever AddNode gave it.
                    this.nodoRaccoltaR.Text = "Raccolta R - 2009";
                }
            }
            else
            {
                if (this.nodoRaccoltaR != null)
                {

                    RemoveNode(this.nodoRaccoltaR);
                    this.nodoRaccoltaR = null;
                }
            }
        }

        /// <summary>
        /// Clearing the selection first makes the select events fire again even when the node is
        /// already selected.
        /// </summary>
        private void FocusNode(System.Windows.Forms.TreeNode nodoRiattivato)
        {
            tvDocumento.SelectedNode = null;
            tvDocumento.SelectedNode = nodoRiattivato;
        }

        /// <summary>
        /// Removes the selected panel from the installation's panels, then its tree node, found by
        /// data through FindNode, then its ConformitaQuadro entry, matched by reference.
        /// </summary>
        private void RimuoviQuadro()
        {
            DialogResult dlgRes =
                Solrozo.Base.UI.MessageWin.Show("Eliminare il quadro selezionato?");
            if (dlgRes == DialogResult.Yes)
            {
                // Nodes whose data is not a panel are ignored.
                Quadro qRimosso = ((BaseTreeNode)tvDocumento.SelectedNode).Data as Quadro;
                if (qRimosso != null)
                {
                    // The installation is cast to the electric type without a check, so the panel
                    // must sit under an electric installation.
                    CertificazioneImpiantoElettrico impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpiantoElettrico;
                    impianto.Quadri.Remove(qRimosso);

                    BaseTreeNode nodeQuadro = treeViewManager.FindNode(qRimosso, tvDocumento.Nodes);
                    System.Windows.Forms.TreeNode parentNode = nodeQuadro.Parent;
                    parentNode.Nodes.Remove(nodeQuadro);

                    // If no conformity entry refers to the panel, Find returns null and
                    // List.Remove(null) just returns false.
                    ConformitaQuadro cQuadro = impianto.ConformitaQuadri.Find(delegate(ConformitaQuadro element) { return element.Quadro == qRimosso; });
                    impianto.ConformitaQuadri.Remove(cQuadro);

                    this.docManager.Documento.IsModified = true;
                }
            }
        }

        /// <summary>
        /// Besides the ordering described below, the drawing file is deleted only if it exists, and
        /// any delete error is ignored.
        /// </summary>
        private void RimuoviTavola()
        {
            DialogResult dlgRes =
                Solrozo.Base.UI.MessageWin.Show("Eliminare la tavola selezionata?");
            if (dlgRes == DialogResult.Yes)
            {
                Tavola tavola = ((BaseTreeNode)tvDocumento.SelectedNode).Data as Tavola;
                if (tavola != null)
                {
                    // The node is removed first because RemoveSelectedNode moves the selection to
                    // the parent: the sheet's page, left, commits and writes its drawing, so the
                    // file is deleted after it. GetCertificazionePadre on the next lines then
                    // starts from that parent node and still reaches the same installation.
                    RemoveSelectedNode();

                    //rimuoviamo la tavola dal disco
                    string filePath = Path.Combine(
                        docManager.FolderPathTavole,
                        tavola.FileVDCL);

                    if (File.Exists(filePath))
                    {
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch { }
                    }

                    //rimuoviamo la tavola dal dataset
                    CertificazioneImpianto impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
                    // The drawing is taken out of the installation's data through RimuoviTavola.
                    bool ok = impianto.RimuoviTavola(tavola);

                    this.docManager.Documento.IsModified = true;
                }
            }
        }

        /// <summary>
        /// Here the file is deleted while the attachment node is still selected. The node and the
        /// data entry are removed afterwards.
        /// </summary>
        private void RimuoviAllegato()
        {
            DialogResult dlgRes =
                Solrozo.Base.UI.MessageWin.Show("Eliminare l'allegato selezionato?");
            if (dlgRes == DialogResult.Yes)
            {
                Allegato allegato = ((BaseTreeNode)tvDocumento.SelectedNode).Data as Allegato;
                if (allegato != null)
                {
                    //rimuoviamo l'allegato dal disco
                    string filePath = Path.Combine(
                        docManager.FolderPathAllegati,
                        allegato.FileName);

                    if (File.Exists(filePath))
                    {
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch { }
                    }

                    //rimuoviamo l'allegato dal dataset
                    RemoveSelectedNode();
                    // After RemoveSelectedNode the attachments node is selected. It still lies
                    // under the installation, so GetCertificazionePadre finds it.
                    CertificazioneImpianto impianto = GetCertificazionePadre(tvDocumento.SelectedNode) as CertificazioneImpianto;
                    bool ok = impianto.AllegatiETavole.Allegati.ListaAllegati.Remove(allegato);

                    this.docManager.Documento.IsModified = true;
                }
            }
        }

        /// <summary>
        /// Keeps one attachment's node in line with its data; the tree lists only attachments with
        /// a non-empty FileName. An existing node is removed when the name is empty and retitled
        /// otherwise. A missing node is added, expanding the branch, when the name is set, and
        /// nothing happens when it is empty. A null installation does nothing.
        /// </summary>
        private void AggiornaAllegato(Allegato allegato, CertificazioneImpianto impianto)
        {
            if (impianto != null)
            {
                // nodeAllegati is used without a check, so the installation's attachments branch
                // must already exist, as LoadStampe creates it.
                BaseTreeNode nodeAllegati =
                    treeViewManager.FindNode(impianto.AllegatiETavole.Allegati, tvDocumento.Nodes);
                BaseTreeNode nodeAllegato =
                    treeViewManager.FindNode(allegato, nodeAllegati.Nodes);

                if (nodeAllegato != null)
                {
                    if (allegato.FileName.Equals(String.Empty))
                        nodeAllegati.Nodes.Remove(nodeAllegato); // visualizza solo i documenti che hanno un nome
                    else
                        nodeAllegato.Text = allegato.Titolo; // aggiorna il titolo se non è vuoto filename
                }
                else
                {
                    if (!allegato.FileName.Equals(String.Empty))
                    {
                        BaseTreeNode tnAllegato = treeViewManager.AddNode(nodeAllegati, allegato);
                        nodeAllegati.Expand();
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the tree node. The attachment stays in the installation's list. impianto
        /// must not be null.
        /// </summary>
        private void EliminaAllegato(Allegato allegato, CertificazioneImpianto impianto)
        {
            BaseTreeNode nodeAllegati =
                treeViewManager.FindNode(impianto.AllegatiETavole.Allegati, tvDocumento.Nodes);
            BaseTreeNode nodeAllegato =
                treeViewManager.FindNode(allegato, nodeAllegati.Nodes);

            if (nodeAllegato != null)
                nodeAllegati.Nodes.Remove(nodeAllegato);
        }

        /// <summary>
        /// Progress runs 15, then one step per section from 26 up to 45, then 95 in LoadStampe and
        /// 99. For example, 30 sections report 26 to 45 for the first 20 and 45 for the last 10.
        /// The factory is set to this installation before any section loads, and ApplicaVincoli
        /// runs once all nodes exist.
        /// </summary>
        private void LoadImpianto(CertificazioneImpianto impianto, BaseTreeNode nodeImpianto)
        {
            ProgressManager.Start();
            ProgressManager.UpdateState(
                                    "Caricamento dell'impianto in corso...", 15);

            //aggiorno la Factory impostandogli l'impianto corrente.
            docManager.Documento.GetEventFactory().Init(impianto, docManager.Documento);

            //generali
            int progress = 25;
            foreach (SezioneInput cat in impianto.SezioniInput)
            {
                if (progress < 45)
                    progress++;
                ProgressManager.UpdateState(progress);

                // A gas installation's sections flagged for CIG or AEEG data become nodes on the
                // installation's own data objects and take the section's help RTF. No section
                // control is created for them.
                if (impianto is Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS && cat.DatiAllegatiCIG)
                {
                    Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS CIG = impianto as Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS;
                    BaseTreeNode nodo = treeViewManager.AddNode(nodeImpianto, CIG.DatiAllegatiCIG);
                    CIG.DatiAllegatiCIG.HelpRTF = cat.HelpRTF;
                    continue;
                }

                if (impianto is Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS && cat.DatiAllegatiAEEG)
                {
                    Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS CIG = impianto as Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS;
                    BaseTreeNode nodo = treeViewManager.AddNode(nodeImpianto, CIG.DatiAllegatiAEEG);
                    CIG.DatiAllegatiAEEG.HelpRTF = cat.HelpRTF;
                    continue;
                }

                // The typological report gets a node on the installation's report object. For
                // RACCOLTA_R it is also set to list certified appliances.
                if (cat.IsRelazioneTipologica)
                {
                    BaseTreeNode nodo = treeViewManager.AddNode(nodeImpianto, impianto.RelazioneTipologica);
                    if (impianto.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
                        ((RelazioneTipologica)impianto.RelazioneTipologica).SetElencaApparecchiCertificati(true);
                }
                else
                {
                    // Every other section gets its own CtrlSezioneDatiInput, wired for data-change
                    // and drawing-list events before its data is set.
                    CtrlSezioneDatiInput ctrl = new CtrlSezioneDatiInput();
                    ctrl.ModifiedData += new EventHandler<ModifiedDataEventArgs>(CtrlDati_ModifiedData);
                    ctrl.ModifyElencoTavoleEvent += new ModifyElencoTavoleEventHandler(CtrlCategoria_ModifyElencoTavoleEvent);

                    ctrl.SetData(docManager);
                    ctrl.SetData(cat);
                    ctrl.SetData(impianto);
                    
                    // Only the section named exactly "Mod. RR/Generatori" gets the
                    // tab-page-changed handler.
                    if (cat.NomeSezione.Equals("Mod. RR/Generatori"))
                        ctrl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl_SelectedPageChanged);

                    // A failure in LoadCategoria is ignored, so the section still gets its control
                    // and node.
                    try
                    {
                        ctrl.LoadCategoria();
                    }
                    catch {}

                    // Registered so that RefreshCategoria can find the control later.
                    categorieCtrl.Add(ctrl);

                    BaseTreeNode nodeCat = treeViewManager.AddNode(nodeImpianto, cat);
                    // The control is stored on the section node itself.
                    nodeCat.UserControl = ctrl;

                    continue;
                }
            }

            LoadProduzioni(impianto, nodeImpianto);
            LoadStampe(impianto, nodeImpianto);
            
            //aggiorna i controlli allegati alla sezione
            docManager.Documento.GetEventFactory().ApplicaVincoli(impianto);

            ProgressManager.UpdateState(99);
            ProgressManager.Stop();
        }

        /// <summary>
        /// Adds the attachments branch, the performance branch for electric installations, and the
        /// print list with its index entry.
        /// </summary>
        private void LoadStampe(CertificazioneImpianto impianto, BaseTreeNode nodeImpianto)
        {
            ProgressManager.UpdateState(95);

            BaseTreeNode nAll = treeViewManager.AddNode(nodeImpianto, impianto.AllegatiETavole.Allegati);
            foreach (Allegato all in impianto.AllegatiETavole.Allegati.ListaAllegati)
            {
                // Attachments without a file name are left out of the tree.
                if (!all.FileName.Equals(String.Empty))
                {
                    BaseTreeNode nAllegato = treeViewManager.AddNode(nAll, all);
                }
            }

            // Only IMPIANTO_ELETTRICO gets the performance branch. A missing UnitaAbitativa is
            // created so that it and its StampaV3 child can have nodes.
            if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO)
            {
                CertificazioneImpiantoElettrico elettrico = impianto as CertificazioneImpiantoElettrico;
                if (elettrico == null)
                    elettrico = new CertificazioneImpiantoElettrico();

                if (elettrico.UnitaAbitativa == null)
                {
                    elettrico.UnitaAbitativa = new UnitaAbitativa();
                }

                BaseTreeNode nPrestazioni = treeViewManager.AddNode(nodeImpianto, elettrico.UnitaAbitativa);
                BaseTreeNode nStampa = treeViewManager.AddNode(nPrestazioni, elettrico.UnitaAbitativa.StampaV3);
            }

            //indice stampe impianto
            StampaDocumento indice = impianto.StampeImpianto.StampeDocumento.Find(
                delegate(StampaDocumento item)
                {
                    return item.FileName == FileZendaro.File_IndiceStampeDocumento;
                });
            // The index entry is matched by file name and added if missing. Its type, description
            // and full path are then reset on every load, so an existing entry is brought in line.
            if (indice == null)
            {
                indice = new StampaDocumento();
                indice.Descrizione = "Indice documenti allegati";
                indice.FileName = FileZendaro.File_IndiceStampeDocumento;

                impianto.StampeImpianto.StampeDocumento.Add(indice);
            }
            indice.TipoStampa = TipoStampaCertificazione.INDICE_STAMPE_IMPIANTO;
            indice.Descrizione = "Indice documenti allegati";
            indice.FullFileName = System.IO.Path.Combine(this.docManager.FolderPathStampe, FileZendaro.File_IndiceStampeDocumento);
            
            BaseTreeNode n = treeViewManager.AddNode(nodeImpianto, impianto.StampeImpianto);
            // Each print's template is aligned first, including the index, because the alignment
            // comes before the continue. The index is kept out of the tree, and every other print
            // gets a node with its template as a child.
            for (int i = 0; i < impianto.StampeImpianto.StampeDocumento.Count; i++)
            {
                StampaDocumento impiantoStampa = impianto.StampeImpianto.StampeDocumento[i];
                Praticus.Biz.DataStoreManager.AllineaModelloAttestazioneBandaUltraLarga(impiantoStampa.ModelloPerStampa, impianto.TipoCertificazione, false);

                if (impiantoStampa.FileName == FileZendaro.File_IndiceStampeDocumento)
                {
                    continue;
                }

                BaseTreeNode tn = treeViewManager.AddNode(n, impiantoStampa);
                // The print's template, under its print: its page edits the pratica's copy.
                treeViewManager.AddNode(tn, impiantoStampa.ModelloPerStampa);
            }

            //dati di stampa
            BaseTreeNode stDati = treeViewManager.AddNode(n, new IndiceStampeDocumento());
        }
        #endregion
    }
}
