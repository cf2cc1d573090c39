/*
 * Searches, imports and copies symbol blocks for the symbol archive editor. CercaBlocco steps
 * through the block list of the selected tab one match at a time, and GetNodeByData finds the
 * matching tree node. LoadBlockFromFile turns a single drawing into a named block through
 * GetBlockFromFile and adds it to the archive drawing picked by archivioCorrente. ImportBlock
 * rebuilds per-category ArchivioSimboli.xml and .vdcl files from a folder tree: it filters the
 * program archives, and GeneraFiles recurses subfolders while CreaBlocco emits Blocco elements.
 * GetBlockFromFile flattens inserts with GetListaEntita, copies layers with EnsureLayers and fixes
 * ByLayer colours before cloning. The preview drawing in ctrlVDrawAnteprima serves as the shared
 * staging document, and percentualeCorrente carries the progress value across these methods.
 */
using DevExpress.XtraTreeList.Nodes;
using Praticus.Common.Enums;
using Praticus.Global;
using Praticus.Language;
using Praticus.UserControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.EditorArchivioSimboli
{
    public partial class CtrlArchivioSimboli : CtrlBaseADFPraticus
    {
        /// <summary>
        /// Works as "find next": stringaRicercaCorrente, indiceRicercaCorrente and
        /// collectionRicercaCorrente keep their values between calls. For example, with names
        /// "Porta", "Finestra" and "Porta doppia", searching "porta" selects index 0, then index 2.
        /// The third call finds nothing after 2, shows the "remaining part" message and resets to
        /// -1, so the fourth call starts again at 0.
        /// </summary>
        private void CercaBlocco(string nomeBloccoDaCercare)
        {
            //0) IMPOSTA IL NUOVO VALORE CHE CAUSA L'AZZERAMENTO DEL CONTATORE
            if (stringaRicercaCorrente != nomeBloccoDaCercare)
            {
                // A different search text drops the previous position. This happens before the
                // empty check, so an empty search still clears the position.
                stringaRicercaCorrente = nomeBloccoDaCercare;
                indiceRicercaCorrente = -1;
            }

            //1) CONTROLLA CHE SIA STATO INSERITO UN VALORE NELLA RICERCA
            if (String.IsNullOrEmpty(nomeBloccoDaCercare))
            {
                Global.Core.ManageMessage.Show("Indicare un nome di blocco da cercare.", false);
                return;
            }

            //2) INDIVIDUA L'ARCHIVIO BLOCCHI DA RICERCARE
            List<Blocco> archivioBlocchiDaRicercare = null;
            // Picks the block list that belongs to the visible tab; the three tab pages map one to
            // one onto the three lists.
            if (xtraTabControlArchiviSimboli.SelectedTabPage == xtraTabPageDocumento)
                archivioBlocchiDaRicercare = listaBlocchiDocumento;
            else if (xtraTabControlArchiviSimboli.SelectedTabPage == xtraTabPageProgramma)
                archivioBlocchiDaRicercare = listaBlocchiProgramma;
            else if (xtraTabControlArchiviSimboli.SelectedTabPage == xtraTabPageUtente)
                archivioBlocchiDaRicercare = listaBlocchiUtente;

            //2.1 VERIFICA SE VI SONO STATI CONTROLLI PER ARCHIVIO E INDICA L'INDICE CORRETTO AL FINE DELLA RICERCA
            if (collectionRicercaCorrente != null && collectionRicercaCorrente != archivioBlocchiDaRicercare)
            {
                // Switching tab between calls restarts the scan, so an index found in one list is
                // never applied to another. On the very first call the stored collection is null
                // and the index is kept.
                indiceRicercaCorrente = -1;
            }

            //2.2 SALVA LA COLLEZIONE RELATIVA ALLA RICERCA CORRENTE
            collectionRicercaCorrente = archivioBlocchiDaRicercare;

            //3) RICERCA IL BLOCCO
            Blocco bloccoRicercato = null;
            // indice is only a working copy; indiceRicercaCorrente holds the position that
            // survives to the next call.
            var indice = indiceRicercaCorrente;

            for (int i = 0; i < archivioBlocchiDaRicercare.Count; i++)
            {
                // Case-insensitive substring match on the descriptive name, not on NomeBlocco, so
                // "ta do" also matches "Porta doppia".
                if (archivioBlocchiDaRicercare[i].NomeDescrittivo.IndexOf(nomeBloccoDaCercare, 0, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    // Accepts only matches strictly after the last hit; -1 accepts the first match
                    // in the list.
                    if (indiceRicercaCorrente == -1 || i > indiceRicercaCorrente)
                    {
                        indice = i;
                        bloccoRicercato = archivioBlocchiDaRicercare[i];
                        indiceRicercaCorrente = indice;
                        break;
                    }
                }
            }

            //4) SELEZIONA IL BLOCCO SE CI SONO CORRISPONDENZE
            if (bloccoRicercato != null)
            {
                TreeListNode nodoRicercato = null;
                // The search walks the whole tree, including nested categories, because the block
                // may sit under any category node.
                nodoRicercato = GetNodeByData(treeListCorrente, treeListCorrente.Nodes, bloccoRicercato);
                treeListCorrente.SetFocusedNode(nodoRicercato);
            }
            else
            {
                // An index still at -1 means no match existed anywhere. Otherwise earlier hits
                // were found but none remain after them, and the index is reset so the next call
                // wraps to the top.
                if (indiceRicercaCorrente == -1)
                    Global.Core.ManageMessage.Show("La ricerca nella libreria specificata non ha trovato alcuna corrispondenza.", false);
                else
                {
                    Global.Core.ManageMessage.Show("La ricerca nella parte restante della libreria specificata non ha trovato altre corrispondenze.", false);
                    indiceRicercaCorrente = -1;
                }
            }
        }

        /// <summary>
        /// Depth-first search that compares each node's data record with the block using ==. It
        /// returns the first node found in pre-order, or null when no node matches. Nested levels
        /// are looked up through treeListCorrente rather than the treeList argument.
        /// </summary>
        private TreeListNode GetNodeByData(DevExpress.XtraTreeList.TreeList treeList, DevExpress.XtraTreeList.Nodes.TreeListNodes nodesToSearch, Blocco foundedItem)
        {
            TreeListNode nodoRicercato = null;
            foreach (TreeListNode nodo in nodesToSearch)
            {
                if (treeList.GetDataRecordByNode(nodo) == foundedItem)
                {
                    nodoRicercato = nodo;
                    break;
                }
                else
                {
                    if (nodo.HasChildren)
                    {
                        nodoRicercato = GetNodeByData(this.treeListCorrente, nodo.Nodes, foundedItem);
                        if (nodoRicercato != null)
                            break;
                    }
                }
            }
            return nodoRicercato;
        }
        /// <summary>
        /// Needs a selected entry in bloccoDescrittivoCorrente. A selected category becomes the
        /// parent of the new block; a selected block passes its own ParentID, so the new block
        /// lands beside it. Any other type leaves the parent ID empty.
        /// </summary>
        private void LoadBlockFromFile()
        {
            //Verifica se c'è una categoria selezionata
            if (bloccoDescrittivoCorrente != null)
            {
                // Progress starts at 1. GetBlockFromFile raises it to 5 and then spreads it up to
                // about 90; the loop below completes it to 100.
                percentualeCorrente = 1;
                Praticus.Biz.ProgressManager.UpdateState(Language.StringheArchivioSimboli.CaricamentoBloccoInCorso, (int)percentualeCorrente);

                string idParent = string.Empty;
                if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    idParent = bloccoDescrittivoCorrente.ID;
                }
                else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
                {
                    idParent = bloccoDescrittivoCorrente.ParentID;
                }

                try
                {
                    // Clears the preview entities first, so the block drawn later is the only
                    // thing shown.
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();

                    //Carica il file
                    VectorDraw.Professional.vdPrimaries.vdBlock blk = GetBlockFromFile(filePathDaImportare);
                    // Steps percentualeCorrente one unit at a time from wherever GetBlockFromFile
                    // left it up to 100, then stops the progress display before the modal dialog
                    // opens. A file that does not open yields null, and the blk.Name access below
                    // then throws into the catch, which shows the invalid-format warning.
                    for (; percentualeCorrente <= 100; percentualeCorrente++)
                        Praticus.Biz.ProgressManager.UpdateState(Language.StringheArchivioSimboli.Finalizzazione, (int)percentualeCorrente);

                    Praticus.Biz.ProgressManager.Stop();
                    FrmNomeBlocco frmNomeBlocco = new FrmNomeBlocco();

                    List<Blocco> lista = null;
                    // The list of the current archive is handed to the naming dialog together with
                    // the parent ID.
                    if (archivioCorrente == ArchivioOrigine.UTENTE)
                    {
                        lista = listaBlocchiUtente;
                    }
                    else if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
                    {
                        lista = listaBlocchiProgramma;
                    }
                    else if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                    {
                        lista = listaBlocchiDocumento;
                    }
                    frmNomeBlocco.SetDati(blk.Name, blk.Name, lista, archivioCorrente, false, idParent, string.Empty, false);
                    DialogResult result = frmNomeBlocco.ShowDialog();

                    // Only OK commits the block. Cancel leaves it unregistered, although the
                    // preview has already been cleared.
                    if (result == DialogResult.OK)
                    {
                        // The block is renamed before any copy is made, so the preview block, the
                        // archive clone and the descriptive entry all share the chosen name.
                        blk.Name = frmNomeBlocco.NomeBlocco;

                        //blocco in anteprima
                        ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem(blk);

                        //Salvataggio nel corrispettivo file VDCL
                        if (archivioCorrente == ArchivioOrigine.UTENTE)
                        {
                            // Missing layers are copied into the archive drawing before cloning,
                            // so the layers used by the cloned entities exist there by name.
                            EnsureLayers(this.frmArchivioUtente.VDraw.ActiveDocument, ctrlVDrawAnteprima.vdDraw.ActiveDocument);
                            //Cloniamo il blocco per sicurezza
                            VectorDraw.Professional.vdPrimaries.vdBlock bloccoClonato = (VectorDraw.Professional.vdPrimaries.vdBlock)blk.Clone(this.frmArchivioUtente.VDraw.ActiveDocument);
                            
                            // Records the clone's name as the selected block; the same happens in
                            // the other two branches.
                            nomeBloccoSelezionato = bloccoClonato.Name;
                            frmArchivioUtente.VDraw.ActiveDocument.Blocks.AddItem(bloccoClonato);
                        }
                        else if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                        {
                            EnsureLayers(this.frmArchivioDocumento.VDraw.ActiveDocument, ctrlVDrawAnteprima.vdDraw.ActiveDocument);
                            //Cloniamo il blocco per sicurezza
                            VectorDraw.Professional.vdPrimaries.vdBlock bloccoClonato = (VectorDraw.Professional.vdPrimaries.vdBlock)blk.Clone(this.frmArchivioDocumento.VDraw.ActiveDocument);
                            // Same steps as the user branch, applied to the document archive
                            // drawing.
                            nomeBloccoSelezionato = bloccoClonato.Name;
                            frmArchivioDocumento.VDraw.ActiveDocument.Blocks.AddItem(bloccoClonato);
                        }
                        else if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
                        {
                            EnsureLayers(this.frmArchivioProgramma.VDraw.ActiveDocument, ctrlVDrawAnteprima.vdDraw.ActiveDocument);
                            //Cloniamo il blocco per sicurezza
                            VectorDraw.Professional.vdPrimaries.vdBlock bloccoClonato = (VectorDraw.Professional.vdPrimaries.vdBlock)blk.Clone(this.frmArchivioProgramma.VDraw.ActiveDocument);
                            // Same steps as the user branch, applied to the program archive
                            // drawing.
                            nomeBloccoSelezionato = bloccoClonato.Name;
                            frmArchivioProgramma.VDraw.ActiveDocument.Blocks.AddItem(bloccoClonato);
                        }

                        //Disegna il blocco
                        VectorDraw.Professional.vdFigures.vdInsert ins = UtilityDrawer.DrawBlocco(ctrlVDrawAnteprima.vdDraw.ActiveDocument, new VectorDraw.Geometry.gPoint(), blk.Name);

                        //Nel caso in cui il pulsante è premuto aggiungi il blocco e il suo corrispettivo descrittivo
                        Blocco b = AggiungiBloccoDescrittivo(archivioCorrente, idParent, blk.Name, Blocco.TipoBlocco.BLOCCO, frmNomeBlocco.NomeDescrittivo, true);

                        // The new descriptive entry becomes current, and SetTreeList rebuilds the
                        // tree with it.
                        bloccoDescrittivoCorrente = b;
                        SetTreeList();
                    }
                }
                catch (Exception)
                {
                    // Any exception from reading the file, the dialog or the archive update ends
                    // here with the same format warning.
                    Global.Core.ManageMessage.Warning(Language.StringheArchivioSimboli.FormatoNonValido, false);
                }
            }
            else
            {
                // Without a selected category or block there is no parent to attach the new block
                // to.
                Global.Core.ManageMessage.Warning(Language.StringheArchivioSimboli.SpecificareCategoria, false);
            }
        }

        /// <summary>
        /// Takes a root folder. Each direct subfolder named Architettonico, Elettrico, Idraulico,
        /// Gas or Antincendio first gets the matching program VDCL drawing and XML list loaded.
        /// Blocks named in the optional BlocchiDaEliminare.txt are removed from both, the folder
        /// tree is merged in, and the result is written as ArchivioSimboli.xml and
        /// ArchivioSimboli.vdcl inside that subfolder. A subfolder with any other name starts from
        /// an empty drawing and list.
        /// </summary>
        private void ImportBlock(string path)
        {
            // A separator is appended, so the path is expected without a trailing backslash.
            string pathDirectory = path + "\\";
            List<string> blockListToReplace = new List<string>();
            // Each line is one block name, compared exactly and case-sensitively through
            // List.Contains against drawing and XML names.
            if (File.Exists(pathDirectory + "BlocchiDaEliminare.txt"))
            {
                StreamReader reader = new StreamReader(pathDirectory + "BlocchiDaEliminare.txt");
                String linea;

                while ((linea = reader.ReadLine()) != null)
                {
                    blockListToReplace.Add(linea);
                }
            }

            DirectoryInfo dir = new DirectoryInfo(pathDirectory);

            DirectoryInfo[] folders = dir.GetDirectories();
            foreach (DirectoryInfo folder in folders)
            {

                // A fresh XML document is built for every category folder.
                XmlDocument xmlDoc = new XmlDocument();
                string parentID = "";

                //Create XML Declaration
                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", null, null);


                //Add the new node to the document.
                XmlElement root = xmlDoc.DocumentElement;
                // The root is still null here, so the declaration is simply added as the first
                // node; the encoding set on the next line still ends up in the saved file.
                XmlNode blk = xmlDoc.InsertBefore(xmldecl, root);
                xmldecl.Encoding = "UTF-8";

                // ArchivioSimboli is the single root element; every Blocco entry is appended flat
                // under it, and the hierarchy lives only in ParentID.
                XmlElement blocco = xmlDoc.CreateElement("", "ArchivioSimboli", "");

                XmlNode nodoRadice = xmlDoc.AppendChild(blocco);

                // The preview document is emptied so the category archive opens into a blank
                // drawing; whatever the preview showed is lost.
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ClearAll();
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.RemoveAll();
                if (folder.Name.Equals("Architettonico"))
                {
                    bool apertoArchitettonico = ctrlVDrawAnteprima.vdDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaArchitettonicoVDCL);
                }
                else if (folder.Name.Equals("Elettrico"))
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaElettricoVDCL);
                else if (folder.Name.Equals("Idraulico"))
                {
                    bool apertoIdraulico = ctrlVDrawAnteprima.vdDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaIdraulicoVDCL);
                }
                else if (folder.Name.Equals("Gas"))
                {
                    bool apertoGas = ctrlVDrawAnteprima.vdDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaGasVDCL);
                }
                else if (folder.Name.Equals("Antincendio"))
                {
                    bool apertoAntincendio = ctrlVDrawAnteprima.vdDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaAntincendioVDCL);
                }

                // Matching blocks are collected first and removed afterwards, so the Blocks
                // collection is not modified while it is being enumerated.
                List<vdBlock> blockListEliminati = new List<VectorDraw.Professional.vdPrimaries.vdBlock>();
                foreach (VectorDraw.Professional.vdPrimaries.vdBlock item in ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks)
                {
                    if (blockListToReplace.Contains(item.Name))
                    {
                        blockListEliminati.Add(item);
                    }
                }

                foreach (VectorDraw.Professional.vdPrimaries.vdBlock block in blockListEliminati)
                {
                    bool rimosso = ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.RemoveItem(block);
                }

                XmlDocument xmldoc = new XmlDocument();
                if (folder.Name.Equals("Architettonico"))
                    xmldoc.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaArchitettonicoXML);
                else if (folder.Name.Equals("Elettrico"))
                    xmldoc.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaElettricoXML);
                else if (folder.Name.Equals("Idraulico"))
                    xmldoc.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaIdraulicoXML);
                else if (folder.Name.Equals("Gas"))
                    xmldoc.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaGasXML);
                else if (folder.Name.Equals("Antincendio"))
                    xmldoc.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaAntincendioXML);

                // Selects Blocco elements at any depth of the program XML.
                XmlNodeList nodeList = xmldoc.SelectNodes("//Blocco");

                foreach (XmlNode node in nodeList)
                {
                    string nomeBloccoXml = "";
                    string id = "";
                    string parent = "";
                    int tipo = 0;
                    // Reads the children by element name. A missing child leaves its default of
                    // empty string or 0, and a non-numeric Tipo makes Int32.Parse throw out of
                    // ImportBlock.
                    foreach (XmlNode item in node.ChildNodes)
                    {

                        if (item.Name.Equals("NomeBlocco"))
                        {
                            nomeBloccoXml = item.InnerText;
                        }
                        if (item.Name.Equals("ID"))
                        {
                            id = item.InnerText;
                        }
                        if (item.Name.Equals("ParentID"))
                        {
                            parent = item.InnerText;
                        }
                        if (item.Name.Equals("Tipo"))
                        {
                            tipo = Int32.Parse(item.InnerText);
                        }
                    }

                    // Entries named in the removal list are dropped, so the XML matches the
                    // drawing after the block removal above. Kept entries are copied with their
                    // original ID and ParentID.
                    if (!blockListToReplace.Contains(nomeBloccoXml))
                    {
                        XmlElement bloccoNew = CreaBlocco(xmlDoc, nomeBloccoXml, parent, tipo, id);
                        XmlNode xmlN = blocco.AppendChild(bloccoNew);
                    }

                }

                // Folders and files directly inside the category folder get "0" as their parent
                // ID.
                parentID = "0";
                GeneraFiles(pathDirectory + folder.Name, xmlDoc, blocco, ctrlVDrawAnteprima.vdDraw.ActiveDocument, parentID);
                string percorsoArchivio = pathDirectory + folder.Name + "\\ArchivioSimboli.xml";
                // Existing output files are deleted before saving; the same is done for the VDCL
                // below.
                if (File.Exists(percorsoArchivio))
                {
                    File.Delete(percorsoArchivio);
                }
                xmlDoc.Save(percorsoArchivio);
                string percorsoArchivioVDCL = pathDirectory + folder.Name + "\\ArchivioSimboli.vdcl";
                if (File.Exists(percorsoArchivioVDCL))
                {
                    File.Delete(percorsoArchivioVDCL);
                }
                bool salvato = ctrlVDrawAnteprima.vdDraw.ActiveDocument.SaveAs(percorsoArchivioVDCL);
            }
        }

        /// <summary>
        /// Recursive merge of a folder into the XML and the drawing. For each subfolder, an
        /// existing Blocco with the same NomeBlocco supplies its ID as parent; otherwise a new
        /// category (Tipo 0) with a fresh GUID is appended. Every new entry goes under
        /// elementoPadre, so nesting is expressed only through ParentID. Then each .dwg file not
        /// starting with "_" becomes a Tipo 1 entry and a block in vdDocument.
        /// </summary>
        private void GeneraFiles(string path, XmlDocument xdoc, XmlElement elementoPadre, VectorDraw.Professional.vdObjects.vdDocument vdDocument, string parentID)
        {
            DirectoryInfo dir = new DirectoryInfo(path);

            DirectoryInfo[] folders = dir.GetDirectories();

            foreach (DirectoryInfo folder in folders)
            {
                string newParent = "";
                // The "//" prefix searches the whole XML document, not only under elementoPadre,
                // and the first match of any type is taken. XPathLiteral quotes the name so names
                // containing apostrophes still form valid XPath.
                XmlNodeList nodesFound = elementoPadre.SelectNodes(string.Format("//Blocco[NomeBlocco/text()={0}]", XPathLiteral(folder.Name)));
                if (nodesFound != null && nodesFound.Count > 0)
                {
                    XmlNode nodoBlocco = nodesFound.Item(0);
                    XmlNode nodoId = nodoBlocco.SelectSingleNode("ID");
                    newParent = nodoId.InnerText;
                }
                else
                {
                    XmlElement blocco = CreaBlocco(xdoc, folder.Name, parentID, 0, out newParent);
                    XmlNode nodoAggiunto = elementoPadre.AppendChild(blocco);
                }
                GeneraFiles(path + "\\" + folder.Name, xdoc, elementoPadre, vdDocument, newParent);
            }

            FileInfo[] finf = dir.GetFiles();
            foreach (FileInfo file in finf)
            {
                // Matches names containing ".dwg" anywhere and strips the last four characters as
                // the block name, so "Lavabo.dwg" is looked up as "Lavabo".
                if (file.Name.Contains(".dwg") && !file.Name.StartsWith("_"))
                {
                    XmlNodeList nodesFound = elementoPadre.SelectNodes(string.Format("//Blocco[NomeBlocco/text()={0}]", XPathLiteral(file.Name.Substring(0, (file.Name.Length) - 4))));
                    // An entry already in the XML is kept as it is, but the drawing is still read
                    // and its block cloned into vdDocument in either case.
                    if (nodesFound == null || nodesFound.Count == 0)
                    {
                        string newParent;
                        // Receives the full file name; the Tipo 1 path of CreaBlocco strips the
                        // extension. The generated ID is not needed here because files have no
                        // children.
                        XmlElement blocco = CreaBlocco(xdoc, file.Name, parentID, 1, out newParent);
                        XmlNode nodoAggiunto = elementoPadre.AppendChild(blocco);
                    }
                    VectorDraw.Professional.vdPrimaries.vdBlock block = GetBlockFromFile(path + "\\" + file.Name);
                    // A file that fails to open is skipped without an XML rollback; its entry
                    // stays in the XML if it was just added.
                    if (block == null)
                        continue;
                    VectorDraw.Professional.vdPrimaries.vdBlock bloccoClonato = (VectorDraw.Professional.vdPrimaries.vdBlock)block.Clone(vdDocument);
                    vdDocument.Blocks.AddItem(bloccoClonato);
                }
            }
        }

        /// <summary>
        /// XPath 1.0 literals have no escape character, so the quote style is chosen to fit the
        /// value. "O'Brien" becomes "\"O'Brien\"", and a'b"c, which holds both quote kinds, becomes
        /// concat('a',"'",'b"c').
        /// </summary>
        private static string XPathLiteral(string valore)
        {
            if (!valore.Contains("'"))
                return "'" + valore + "'";
            if (!valore.Contains("\""))
                return "\"" + valore + "\"";
            return "concat('" + valore.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Builds a detached Blocco element with the children ID, ParentID, NomeBlocco,
        /// NomeDescrittivo and Tipo in that order, reusing the given ID and name unchanged. The
        /// caller appends it.
        /// </summary>
        private XmlElement CreaBlocco(XmlDocument xdoc, string nome, string parentID, int tipo, string idVal)
        {
            XmlElement blocco = xdoc.CreateElement("", "Blocco", "");

            //ID
            XmlElement id = xdoc.CreateElement("", "ID", "");
            XmlText idText = xdoc.CreateTextNode(idVal);
            id.AppendChild(idText);
            XmlNode xmlN = blocco.AppendChild(id);

            //ParentID
            XmlElement parent = xdoc.CreateElement("", "ParentID", "");
            XmlText parentText = xdoc.CreateTextNode(parentID);
            XmlNode xmlNode1 = parent.AppendChild(parentText);
            XmlNode xmlnode2 = blocco.AppendChild(parent);

            //Nome Blocco
            XmlElement nomeBlocco = xdoc.CreateElement("", "NomeBlocco", "");
            XmlText nomeBloccoText = xdoc.CreateTextNode(nome);
            XmlNode xmlnode3 = nomeBlocco.AppendChild(nomeBloccoText);
            XmlNode xmlnode4 = blocco.AppendChild(nomeBlocco);

            //Nome Descrittivo
            XmlElement nomeDescrittivo = xdoc.CreateElement("", "NomeDescrittivo", "");
            // The descriptive name is regenerated from the block name, so any NomeDescrittivo in
            // the source XML is not carried over.
            string descrittivo = GeneraNomeDescrittivo(nome);
            XmlText nomeDescrittivoText = xdoc.CreateTextNode(descrittivo);
            XmlNode nomOut = nomeDescrittivo.AppendChild(nomeDescrittivoText);
            XmlNode nomeDescrittivoNode = blocco.AppendChild(nomeDescrittivo);

            //Tipo
            XmlElement tI = xdoc.CreateElement("", "Tipo", "");
            XmlText tIt = xdoc.CreateTextNode(tipo.ToString());
            XmlNode xmlN5 = tI.AppendChild(tIt);
            XmlNode xmlN6 = blocco.AppendChild(tI);


            return blocco;
        }

        /// <summary>
        /// Turns a block name into a readable label. A name with no spaces gets a space before each
        /// camel-case boundary: lower followed by upper, or an upper followed by lower after a
        /// non-space, as at the end of an acronym. Underscores become spaces, the text is
        /// lowercased and the first letter is uppercased. "PortaScorrevole" gives "Porta
        /// scorrevole" and "WCDisabili" gives "Wc disabili".
        /// </summary>
        private string GeneraNomeDescrittivo(string nome)
        {
            string nomeBloccoFormattato = nome;
            if (!nomeBloccoFormattato.Contains(" "))
            {
                // The bound is Length-1 because index i+1 is read. Length is re-read after each
                // insertion, and the inserted space at i makes both tests fail at i+1, so no
                // second space is added.
                for (int i = 1; i < nomeBloccoFormattato.Length - 1; i++)
                {
                    if ((Char.IsLower(nomeBloccoFormattato[i - 1]) && Char.IsUpper(nomeBloccoFormattato[i])) ||
                    (nomeBloccoFormattato[i - 1] != ' ' && Char.IsUpper(nomeBloccoFormattato[i]) && Char.IsLower(nomeBloccoFormattato[i + 1])))
                    {
                        nomeBloccoFormattato = nomeBloccoFormattato.Insert(i, " ");
                    }
                }
            }
            // For "Lavabo_Sospeso", the loop has already produced "Lavabo_ Sospeso"; this step
            // gives "Lavabo  Sospeso", and the next line collapses that to "Lavabo Sospeso".
            if (nomeBloccoFormattato.Contains("_"))
            {
                nomeBloccoFormattato = nomeBloccoFormattato.Replace("_", " ");
            }
            // Replace works on non-overlapping pairs, so a run of three spaces is reduced to two,
            // not one.
            nomeBloccoFormattato = nomeBloccoFormattato.Replace("  ", " ");
            nomeBloccoFormattato = nomeBloccoFormattato.ToLower();
            StringBuilder sb = new StringBuilder();
            // Takes the first character of the lowercased text, so an empty name throws here with
            // an index error.
            StringBuilder sb2 = sb.Append(nomeBloccoFormattato[0]);

            nomeBloccoFormattato = sb.ToString().ToUpper() + nomeBloccoFormattato.Substring(1);
            return nomeBloccoFormattato;
        }

        /// <summary>
        /// Like the other overload, but it creates the ID itself: "0" when radice is set, otherwise
        /// a new GUID. The ID is returned through newParent so the caller can use it as the parent
        /// of child entries. For Tipo 1 the last four characters (the ".dwg" extension) are cut, so
        /// a Tipo 1 name shorter than four characters throws.
        /// </summary>
        private XmlElement CreaBlocco(XmlDocument xdoc, string nome, string parentID, int tipo, out string newParent, bool radice = false)
        {
            XmlElement blocco = xdoc.CreateElement("", "Blocco", "");

            //ID
            XmlElement id = xdoc.CreateElement("", "ID", "");
            if (radice)
            {
                newParent = "0";
            }
            else
            {
                newParent = Guid.NewGuid().ToString();
            }
            XmlText idText = xdoc.CreateTextNode(newParent);
            XmlNode xmlN = id.AppendChild(idText);
            XmlNode xmlnode = blocco.AppendChild(id);

            //ParentID
            XmlElement parent = xdoc.CreateElement("", "ParentID", "");
            XmlText parentText = xdoc.CreateTextNode(parentID);
            XmlNode xmlNode1 = parent.AppendChild(parentText);
            XmlNode xmlnode2 = blocco.AppendChild(parent);

            //Nome Blocco
            XmlElement nomeBlocco = xdoc.CreateElement("", "NomeBlocco", "");
            string nomeBloccoConEstensione = nome;
            if (tipo == 1)
            {
                nomeBloccoConEstensione = nome.Substring(0, (nome.Length) - 4);
            }
            XmlText nomeBloccoText = xdoc.CreateTextNode(nomeBloccoConEstensione);
            XmlNode xmlnode3 = nomeBlocco.AppendChild(nomeBloccoText);
            XmlNode xmlnode4 = blocco.AppendChild(nomeBlocco);

            //Nome Descrittivo
            XmlElement nomeDescrittivo = xdoc.CreateElement("", "NomeDescrittivo", "");
            string descrittivo = GeneraNomeDescrittivo(nomeBloccoConEstensione);
            XmlText nomeDescrittivoText = xdoc.CreateTextNode(descrittivo);
            XmlNode xmlnode5 = nomeDescrittivo.AppendChild(nomeDescrittivoText);
            XmlNode nomeDescrittivoNode = blocco.AppendChild(nomeDescrittivo);

            //Tipo
            XmlElement tI = xdoc.CreateElement("", "Tipo", "");
            XmlText tIt = xdoc.CreateTextNode(tipo.ToString());
            XmlNode xmlN5 = tI.AppendChild(tIt);
            XmlNode xmlN6 = blocco.AppendChild(tI);

            return blocco;
        }

        private VectorDraw.Professional.vdPrimaries.vdBlock GetBlockFromFile(string pathFile)
        {
            // The import phase of the progress bar runs from 5 up to about 90.
            percentualeCorrente = 5;
            Praticus.Biz.ProgressManager.UpdateState(Language.StringheArchivioSimboli.CostruzioneBloccoInCorso, (int)percentualeCorrente);

            //Lettura del file
            using (FrmVDraw vdrawLettura = new FrmVDraw())
            {
                if (vdrawLettura.ActiveDocument == null)
                    vdrawLettura.VDraw.EnsureDocument();
                bool open = vdrawLettura.VDraw.ActiveDocument.Open(pathFile);
                if (open)
                {
                    vdDocument vdrawDaImportare = vdrawLettura.VDraw.ActiveDocument;

                    //configurazione ambiente vdraw
                    EnsureLayers(ctrlVDrawAnteprima.vdDraw.ActiveDocument, vdrawDaImportare);

                    // The block is tied to the preview document but not added to its Blocks
                    // collection; callers do that after naming or cloning it.
                    VectorDraw.Professional.vdPrimaries.vdBlock bloccoDwg = new VectorDraw.Professional.vdPrimaries.vdBlock();
                    bloccoDwg.SetUnRegisterDocument(ctrlVDrawAnteprima.vdDraw.ActiveDocument);
                    bloccoDwg.setDocumentDefaults();

                    // Spreads the 85 remaining points evenly over the source entities: with 17
                    // entities each adds 5, ending at 90. The value is cast to int for display
                    // only.
                    double percentualeElementoCorrente = (90 - percentualeCorrente) / vdrawDaImportare.ActiveLayOut.Entities.Count;

                    foreach (vdFigure fig in vdrawDaImportare.ActiveLayOut.Entities)
                    {
                        percentualeCorrente += percentualeElementoCorrente;
                        Praticus.Biz.ProgressManager.UpdateState(Language.StringheArchivioSimboli.CostruzioneBloccoInCorso, (int)percentualeCorrente);

                        // Inserts are exploded recursively, so the resulting block contains only
                        // plain figures and no references to the source file's blocks.
                        vdEntities listaEntitaBloccoEsploso = GetListaEntita(fig);
                        foreach (vdFigure figEsplosa in listaEntitaBloccoEsploso)
                        {
                            // A ByLayer colour is replaced by the explicit source layer colour
                            // before cloning, so the figure keeps its look whatever colour the
                            // same-named layer has in the target.
                            ResolveByLayerColor(figEsplosa, vdrawDaImportare);
                            bloccoDwg.Entities.AddItem(figEsplosa.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument));
                        }
                    }

                    // The block is named after the file without its extension:
                    // "C:\Simboli\Lavabo.dwg" becomes "Lavabo".
                    bloccoDwg.Name = Path.GetFileNameWithoutExtension(pathFile);
                    return bloccoDwg;
                }
            }
            // Reached when the file fails to open.
            return null;
        }

        /// <summary>
        /// Matches layers by name only: a layer already in the destination is left untouched even
        /// if its properties differ, and only missing layers are cloned in.
        /// </summary>
        private void EnsureLayers(VectorDraw.Professional.vdObjects.vdDocument documentoDestinazione, VectorDraw.Professional.vdObjects.vdDocument documentoSorgente)
        {
            foreach (VectorDraw.Professional.vdPrimaries.vdLayer sourceLayer in documentoSorgente.Layers)
            {
                VectorDraw.Professional.vdPrimaries.vdLayer destLayer = documentoDestinazione.Layers.FindName(sourceLayer.Name);
                if (destLayer == null)
                {
                    destLayer = (VectorDraw.Professional.vdPrimaries.vdLayer)sourceLayer.Clone(documentoDestinazione);
                    documentoDestinazione.Layers.AddItem(destLayer);
                }
            }
        }
        /// <summary>
        /// Only figures whose pen colour is ByLayer are changed. The owning layer is looked up by
        /// name in the source drawing, falling back to layer "0". If that layer's colour is itself
        /// ByLayer, or no layer is found, the figure stays as it is.
        /// </summary>
        private void ResolveByLayerColor(vdFigure fig, VectorDraw.Professional.vdObjects.vdDocument documentoSorgente)
        {
            if (fig.PenColor.ByLayer)
            {
                VectorDraw.Professional.vdPrimaries.vdLayer ownerLayerSorgente =
                    fig.Layer != null ? documentoSorgente.Layers.FindName(fig.Layer.Name) : null;

                if (ownerLayerSorgente == null)
                    ownerLayerSorgente = documentoSorgente.Layers.FindName("0");

                if (ownerLayerSorgente != null && !ownerLayerSorgente.PenColor.ByLayer)
                {
                    fig.PenColor.ByLayer = false;
                    fig.PenColor.CopyFrom(ownerLayerSorgente.PenColor);
                }
            }
        }
        /// <summary>
        /// Returns a flat collection: any non-insert figure is returned as itself, and any insert
        /// is exploded, with each resulting figure processed again so nested inserts are flattened
        /// too. An insert whose Explode returns null contributes nothing.
        /// </summary>
        private vdEntities GetListaEntita(vdFigure fig)
        {
            vdEntities tempCol = new vdEntities();
            if (fig is vdInsert)
            {
                vdEntities entList = ((vdInsert)fig).Explode();
                if (entList != null)
                {
                    foreach (vdFigure subFig in entList)
                    {
                        vdEntities subEntList = GetListaEntita(subFig);
                        foreach (vdFigure itemFromSublist in subEntList)
                        {
                            tempCol.AddItem(itemFromSublist);
                        }
                    }
                }
            }
            else
            {
                tempCol.AddItem(fig);
            }
            return tempCol;
        }
        /// <summary>
        /// Copies a program-archive block into the user archive drawing through
        /// UtilityDrawer.CopyBlock, which may change nomeDescrittivo via ref. When the copy returns
        /// null, nothing else happens and null is returned. When a BLOCCO entry with the copied
        /// name already exists in the user archive, a message shows that entry's displayed name and
        /// null is returned. Otherwise the block is added to the preview and to the in-memory user
        /// archive, and the new entry is returned.
        /// </summary>
        private Blocco CopiaBloccoProgrammaUtente(Blocco bloccoSource, string idParent, bool draw, bool selezionaNodo)
        {
            Blocco blocco = null;
            string nomeBlocco = bloccoSource.NomeVisualizzato;
            string nomeDescrittivo = bloccoSource.NomeDescrittivo;

            //1)Copiamo il blocco scelto dall'archivio programma in quello utente
            VectorDraw.Professional.vdPrimaries.vdBlock blocco1 = UtilityDrawer.CopyBlock(frmArchivioProgramma.VDraw.ActiveDocument, frmArchivioUtente.VDraw.ActiveDocument, bloccoSource.NomeBlocco, nomeBlocco, bloccoDescrittivoCorrente, listaBlocchiUtente, ArchivioOrigine.UTENTE, ref nomeDescrittivo);
            bool daAggiungere = true;
            // 1.1)
            // Controllo se si sta cercando di aggiungere più volte lo stesso blocco e blocco le operazioni
            // Controllo se sto aggiungendo blocchi dello stesso tipo con lo stesso nome
            // prima di aggiungere il blocco controllo se nella libreria è presente un blocco con medesimi tipo e nome
            // se è presente ne visualizzo il percorso
            if (blocco1 != null)
            {
                string parentIdTemp = string.Empty;
                // Only entries of type BLOCCO count as duplicates; a category with the same name
                // is ignored, and the first match ends the scan.
                using (List<Blocco>.Enumerator enumerator = archivioUtente.Blocchi.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Blocco bb = enumerator.Current;
                        if (bb.NomeBlocco == blocco1.Name)
                        {
                            if (bb.Tipo == Blocco.TipoBlocco.BLOCCO)
                            {
                                daAggiungere = false;
                                parentIdTemp = bb.NomeVisualizzato;
                                break;
                            }
                        }
                    }
                }
                if (daAggiungere)
                {
                    //2)Aggiungiamo il blocco copiato alla tab
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem(blocco1.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument));

                    //3)Disegnamo il blocco, se indicato
                    if (draw)
                    {
                        VectorDraw.Professional.vdFigures.vdInsert ins = UtilityDrawer.DrawBlocco(ctrlVDrawAnteprima.vdDraw.ActiveDocument, new VectorDraw.Geometry.gPoint(), blocco1.Name);
                    }

                    //4)Aggiungiamo il blocco creato all'archivio corrente in memoria
                    blocco = AggiungiBloccoDescrittivo(ArchivioOrigine.UTENTE, idParent, blocco1.Name, Blocco.TipoBlocco.BLOCCO, nomeDescrittivo, selezionaNodo);
                }
                else
                {
                    Global.Core.ManageMessage.Show(string.Format(StringheArchivioSimboli.BloccoPresenteUtente, string.Format("'{0}'", parentIdTemp)), false);
                }
                // The selected name is set to the source's displayed name whether the block was
                // added or rejected as a duplicate.
                nomeBloccoSelezionato = nomeBlocco;
            }
            return blocco;
        }
    }
}
