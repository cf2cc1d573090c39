/*
 * Handles the user actions of the symbol-archive editor: toolbar buttons, tab switches, tree-list
 * focus, drag-and-drop, search, expand/collapse and import. The handlers share state.
 * archivioCorrente picks which of the three archives (program, user, document) is in use, which
 * means which Blocco list, which tree list and which source drawing. bloccoDescrittivoCorrente
 * holds the selected item. currentIndexBloc and deltaCurrentIndexBloc page through a category
 * shown in the ctrlVDrawAnteprima preview. A tab change runs SetTreeList, which rebinds the tree
 * and focuses a node. The focus change reaches SelezionaNodo, which either clones and inserts a
 * single block into the preview or draws a page of a category.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

using VectorDraw.Professional.vdDatabaseFiles.vdHatchs.BaseClasses;
using VectorDraw.Professional.vdDatabaseFiles.vdLines.BaseClasses;
using VectorDraw.Professional.vdDatabaseFiles.vdShapes.BaseClasses;
using VectorDraw.Professional.vdDatabaseFiles.vdTextStyles.BaseClasses;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdGrid;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdActions;
using VectorDraw.Serialize;
using VectorDraw.Professional.Constants;
using VectorDraw.SpecialControls;
using VectorDraw.Professional.vdCommandLine;
using VectorDraw.Geometry;
using VectorDraw.Professional.VectorObjects;
using VectorDraw.Professional.Rendering;

using Solrozo.CEI.Common;

using Praticus.Common.Enums;
using StringheArchivioSimboli = Praticus.Language.StringheArchivioSimboli;
using Praticus.UserControls;

namespace Praticus.EditorArchivioSimboli
{
    public partial class CtrlArchivioSimboli : CtrlBaseADFPraticus
    {
        #region Metodi

        #region Bottoni

        /// <summary>
        /// Adds a category to the current archive. With nothing selected it shows a message,
        /// rebuilds the tree through SetTreeList and stops.
        /// </summary>
        private void barBtnAggiungiCategoria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bloccoDescrittivoCorrente == null)
            {
                Global.Core.ManageMessage.Show(StringheArchivioSimboli.SelezionareNodoPerAggiungereCategoria, false);
                SetTreeList();
                return;
            }

            // The new category's parent depends on the selection. If a category is selected, the
            // new one goes inside it. If a block is selected, the new one goes next to it under
            // the same ParentID. Any other Tipo leaves the parent empty.
            string parentID = string.Empty;

            if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
                parentID = bloccoDescrittivoCorrente.ID;
            else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
                parentID = bloccoDescrittivoCorrente.ParentID;

            // Apro la finestra con cui specifico il nome della nuova categoria
            FrmNomeBlocco frmNomeBlocco = new FrmNomeBlocco();
            // The dialog receives the current archive's list and the parent ID. Only the document
            // and user archives are configured here.
            if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                frmNomeBlocco.SetDati(StringheArchivioSimboli.Categoria, StringheArchivioSimboli.Categoria, listaBlocchiDocumento, ArchivioOrigine.DOCUMENTO, true, parentID, string.Empty, false);
            else if (archivioCorrente == ArchivioOrigine.UTENTE)
                frmNomeBlocco.SetDati(StringheArchivioSimboli.Categoria, StringheArchivioSimboli.Categoria, listaBlocchiUtente, ArchivioOrigine.UTENTE, true, parentID, string.Empty, false);

            DialogResult dialogResult = frmNomeBlocco.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
               // The category is created with the internal name and descriptive name typed into
               // the dialog, under parentID.
               Blocco nuovoNodoTreeList = AggiungiBloccoDescrittivo(archivioCorrente,
                                                                       parentID,
                                                                       frmNomeBlocco.NomeBlocco,
                                                                       Blocco.TipoBlocco.CATEGORIA,
                                                                       frmNomeBlocco.NomeDescrittivo,
                                                                       true);
                // Aggiorno la preview per scomparire il blocco precedentemente visualizzato
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                // The preview entities were just removed, so this redraw shows an empty preview in
                // place of the block seen before.
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.Redraw(true);
            }

            // Runs whether the dialog was confirmed or cancelled. It rebinds the tree to the list,
            // so a new category becomes visible, and it refocuses the item named by
            // nomeBloccoSelezionato.
            SetTreeList();
        }

        /// <summary>
        /// Renames the selected item. For a category, both NomeBlocco and NomeDescrittivo take the
        /// dialog's NomeBlocco. For a block, only NomeDescrittivo changes.
        /// </summary>
        private void barBtnRinominaElemento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bloccoDescrittivoCorrente == null)
            {
                Global.Core.ManageMessage.Show(StringheArchivioSimboli.RinominaElemento, false);
                return;
            }

            if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
            {
                using (FrmNomeBlocco frmNomeBlocco = new FrmNomeBlocco())
                {
                    if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                        frmNomeBlocco.SetDati(bloccoDescrittivoCorrente.NomeVisualizzato, bloccoDescrittivoCorrente.NomeDescrittivo, listaBlocchiDocumento, ArchivioOrigine.DOCUMENTO, true, bloccoDescrittivoCorrente.ID, string.Empty, true);
                    else if (archivioCorrente == ArchivioOrigine.UTENTE)
                        frmNomeBlocco.SetDati(bloccoDescrittivoCorrente.NomeVisualizzato, bloccoDescrittivoCorrente.NomeDescrittivo, listaBlocchiUtente, ArchivioOrigine.UTENTE, true, bloccoDescrittivoCorrente.ID, string.Empty, true);

                    DialogResult dialogResult = frmNomeBlocco.ShowDialog();
                    // frmNomeBlocco.DialogResult holds the same value that ShowDialog returned.
                    if (frmNomeBlocco.DialogResult == DialogResult.OK)
                    {
                        bloccoDescrittivoCorrente.NomeBlocco = frmNomeBlocco.NomeBlocco;
                        bloccoDescrittivoCorrente.NomeDescrittivo = frmNomeBlocco.NomeBlocco;

                        // The node is found again by its key ID and refreshed so the tree shows
                        // the new text. SelezionaNodo then redraws the preview for it.
                        TreeListNode selectedNode = treeListCorrente.FindNodeByKeyID(bloccoDescrittivoCorrente.ID);
                        treeListCorrente.RefreshNode(selectedNode);
                        SelezionaNodo(selectedNode);
                    }
                }
            }
            else
            {
                using (FrmNomeBlocco frmNomeBlocco = new FrmNomeBlocco())
                {
                    if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                        frmNomeBlocco.SetDati(bloccoDescrittivoCorrente.NomeVisualizzato, bloccoDescrittivoCorrente.NomeDescrittivo, listaBlocchiDocumento, ArchivioOrigine.DOCUMENTO, false, bloccoDescrittivoCorrente.ID, string.Empty, true);
                    else if (archivioCorrente == ArchivioOrigine.UTENTE)
                        frmNomeBlocco.SetDati(bloccoDescrittivoCorrente.NomeVisualizzato, bloccoDescrittivoCorrente.NomeDescrittivo, listaBlocchiUtente, ArchivioOrigine.UTENTE, false, bloccoDescrittivoCorrente.ID, string.Empty, true);

                    // Switches the shared name dialog into its block-rename mode before it is
                    // shown.
                    frmNomeBlocco.SetModalitaRinominaBlocco();
                    DialogResult dialogResult = frmNomeBlocco.ShowDialog();
                    if (frmNomeBlocco.DialogResult == DialogResult.OK)
                    {
                        // NomeBlocco is left unchanged for blocks. It is the name that
                        // SelezionaNodo looks up with Blocks.FindName in the source and preview
                        // drawings.
                        bloccoDescrittivoCorrente.NomeDescrittivo = frmNomeBlocco.NomeDescrittivo;

                        TreeListNode selectedNode = treeListCorrente.FindNodeByKeyID(bloccoDescrittivoCorrente.ID);
                        treeListCorrente.RefreshNode(selectedNode);
                        SelezionaNodo(selectedNode);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected block or category into the root of the user archive, which is
        /// listaBlocchiUtente[0]. This requires a current selection and a non-empty user list. The
        /// tab-change handler is detached only while the copy runs.
        /// </summary>
        private void btnCopiaInArchivioUtente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stacco temporaneamente l'evento SelectedIndexChanged a causa di un bug durante il countdown del messaggio
            // Quando termina il countdown infatti viene cambiata la tab e attivato l'evento, causando un errore
            xtraTabControlArchiviSimboli.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControlArchiviSimboli_SelectedPageChanged);

            Blocco nuovoNodoTreeList = null;
            // A block is copied under the root's ID. A category is copied under the root object
            // itself.
            if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
                nuovoNodoTreeList = CopiaBloccoProgrammaUtente(bloccoDescrittivoCorrente, listaBlocchiUtente[0].ID, true, true);
            else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
                nuovoNodoTreeList = CopiaCategoriaALibreriaUtente(bloccoDescrittivoCorrente, listaBlocchiUtente[0], true);

            // Riattacco l'evento
            xtraTabControlArchiviSimboli.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControlArchiviSimboli_SelectedPageChanged);

            // A null result means nothing was copied. In that case the tab and the focus stay as
            // they are.
            if (nuovoNodoTreeList != null)
            {
                // Effettuo il cambio della TabPage dopo la copia del blocco
                xtraTabControlArchiviSimboli.SelectedTabPage = xtraTabPageUtente;
                treeListCorrente = treeListBlocchiArchivioUtente;

                // Focusing the new node raises FocusedNodeChanged, which previews the copied item
                // through SelezionaNodo.
                TreeListNode nuovoNodo = treeListBlocchiArchivioUtente.FindNodeByKeyID(nuovoNodoTreeList.ID);
                treeListBlocchiArchivioUtente.FocusedNode = nuovoNodo;
            }
        }

         /// <summary>
         /// Copies the selected block or category into the root of the document archive, which is
         /// listaBlocchiDocumento[0]. The tab-change handler is detached while the copy runs, as in
         /// the user copy.
         /// </summary>
         private void btnCopiaInArchivioDocumento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stacco temporaneamente l'evento SelectedIndexChanged a causa di un bug durante il countdown del messaggio
            // Quando termina il countdown infatti viene cambiata la tab e attivato l'evento, causando un errore
            xtraTabControlArchiviSimboli.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControlArchiviSimboli_SelectedPageChanged);

            Blocco nuovoNodoTreeList = null;
            // Blocks are copied out of the drawing of the archive they come from, either program
            // or user. With the document archive active, no branch matches and nothing is copied.
            if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
            {
                if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
                    nuovoNodoTreeList = CopiaBloccoVersoDocumento(frmArchivioProgramma.VDraw.ActiveDocument, bloccoDescrittivoCorrente, listaBlocchiDocumento[0].ID, true,false,false, true);
                else if (archivioCorrente == ArchivioOrigine.UTENTE)
                    nuovoNodoTreeList = CopiaBloccoVersoDocumento(frmArchivioUtente.VDraw.ActiveDocument, bloccoDescrittivoCorrente, listaBlocchiDocumento[0].ID, true, false, false, true);

            }
            else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
            {
                // Categories use a separate copy method for each source archive, with the document
                // root as the target.
                if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
                    nuovoNodoTreeList = CopiaCategoriaProgrammaDocumento(bloccoDescrittivoCorrente, listaBlocchiDocumento[0], true);
                else if (archivioCorrente == ArchivioOrigine.UTENTE)
                    nuovoNodoTreeList = CopiaCategoriaUtenteDocumento(bloccoDescrittivoCorrente, listaBlocchiDocumento[0], true);
            }

            // Riattacco l'evento
            xtraTabControlArchiviSimboli.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControlArchiviSimboli_SelectedPageChanged);

            // On success the handler switches to the document tab, focuses the new node and also
            // calls SelezionaNodo on it directly.
            if (nuovoNodoTreeList != null)
            {
                // Effettuo il cambio della TabPage dopo la copia del blocco
                xtraTabControlArchiviSimboli.SelectedTabPage = xtraTabPageDocumento;
                treeListCorrente = treeListBlocchiArchivioDocumento;

                TreeListNode nuovoNodo = treeListBlocchiArchivioDocumento.FindNodeByKeyID(nuovoNodoTreeList.ID);
                treeListBlocchiArchivioDocumento.FocusedNode = nuovoNodo;
                SelezionaNodo(nuovoNodo);
            }
        }

        /// <summary>
        /// dimensioneAnteprima is the side of the preview grid. A page therefore covers n*n items,
        /// and deltaCurrentIndexBloc = n*n - 1 is the offset from the first to the last index of a
        /// page. For example, n = 3 gives a delta of 8, and the first page is drawn from index 0 to
        /// 8.
        /// </summary>
        private void barBtnAumentaDimensione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dimensioneAnteprima++;
            deltaCurrentIndexBloc = dimensioneAnteprima * dimensioneAnteprima - 1;

            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            // Resizing always goes back to the first page of the category.
            currentIndexBloc = 0;
            DrawCategoriaAndSetCurrentIndexBloc();

            // Once the grid is bigger than 1, it can be shrunk again.
            if (dimensioneAnteprima > 1)
            {
                tbRiduciDimensioni.Enabled = true;
            }
        }

        /// <summary>
        /// Draws one page of the current category from the current archive's list and source
        /// drawing. The page starts at currentIndexBloc and ends at currentIndexBloc +
        /// deltaCurrentIndexBloc. DrawCategoria's return value is stored back as currentIndexBloc,
        /// and the next and previous handlers treat it as the position after that page.
        /// </summary>
        private void DrawCategoriaAndSetCurrentIndexBloc()
        {
            if (archivioCorrente == ArchivioOrigine.UTENTE)
            {
                currentIndexBloc = DrawCategoria(bloccoDescrittivoCorrente, currentIndexBloc, currentIndexBloc + deltaCurrentIndexBloc, listaBlocchiUtente, frmArchivioUtente.VDraw.ActiveDocument);
            }
            else if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
            {
                currentIndexBloc = DrawCategoria(bloccoDescrittivoCorrente, currentIndexBloc, currentIndexBloc + deltaCurrentIndexBloc, listaBlocchiDocumento, frmArchivioDocumento.VDraw.ActiveDocument);
            }
            else if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
            {
                currentIndexBloc = DrawCategoria(bloccoDescrittivoCorrente, currentIndexBloc, currentIndexBloc + deltaCurrentIndexBloc, listaBlocchiProgramma, frmArchivioProgramma.VDraw.ActiveDocument);
            }
        }

        /// <summary>
        /// Shrinks the grid by one and redraws from the first page. For example, going from 2 to 1
        /// sets the delta to 0, so each page shows one item.
        /// </summary>
        private void barBtnRiduciDimensioni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dimensioneAnteprima--;
            deltaCurrentIndexBloc = dimensioneAnteprima * dimensioneAnteprima - 1;

            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            currentIndexBloc = 0;
            DrawCategoriaAndSetCurrentIndexBloc();

            // The shrink button is disabled at size 1, so the button cannot take the grid below 1.
            if (dimensioneAnteprima == 1)
            {
                tbRiduciDimensioni.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the next page of the category.
        /// </summary>
        private void btnSuccessivo_Click(object sender, System.EventArgs e)
        {
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();

            if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
            {
                // When a single block is selected, its parent category is selected first, so
                // paging works over that category.
                TreeListNode selectedNode = GetNodeByData(treeListCorrente, treeListCorrente.Nodes, bloccoDescrittivoCorrente);
                if (selectedNode != null)
                {
                    // SelezionaNodo on a category resets currentIndexBloc to 0. The index is saved
                    // before the call and restored after it.
                    int indice = currentIndexBloc;
                    SelezionaNodo(selectedNode.ParentNode);
                    currentIndexBloc = indice;
                    int i = DrawCategoria(bloccoDescrittivoCorrente, currentIndexBloc, currentIndexBloc + deltaCurrentIndexBloc, listaBlocchiUtente, frmArchivioUtente.VDraw.ActiveDocument);
                }
            }

            // Draws the page that starts at the index returned by the previous draw.
            DrawCategoriaAndSetCurrentIndexBloc();
        }

        /// <summary>
        /// Shows the previous page of the category. If a single block is selected, it first
        /// switches to its parent category in the same way as the next-page handler.
        /// </summary>
        private void btnPrecedente_Click(object sender, System.EventArgs e)
        {
            if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
            {
                TreeListNode selectedNode = GetNodeByData(treeListCorrente, treeListCorrente.Nodes, bloccoDescrittivoCorrente);
                if (selectedNode != null)
                {
                    int indice = currentIndexBloc;
                    SelezionaNodo(selectedNode.ParentNode);
                    currentIndexBloc = indice;
                    int i = DrawCategoria(bloccoDescrittivoCorrente, currentIndexBloc, currentIndexBloc + deltaCurrentIndexBloc, listaBlocchiUtente, frmArchivioUtente.VDraw.ActiveDocument);
                }
            }

            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            if (currentIndexBloc % (deltaCurrentIndexBloc + 1) != 0)
                currentIndexBloc -= currentIndexBloc % (deltaCurrentIndexBloc + 1);
            else
                currentIndexBloc -= (deltaCurrentIndexBloc + 1);
            currentIndexBloc -= (deltaCurrentIndexBloc + 1);
            DrawCategoriaAndSetCurrentIndexBloc();
        }
        #endregion

        /// <summary>
        /// Cancels two VectorDraw actions by name, panning and rectangle point selection, so they
        /// never start. Every other action goes ahead.
        /// </summary>
        private void ActiveDocument_ActionStart(object sender, string actionName, ref bool cancel)
        {
            if (actionName == "BaseAction_ActionPan")
                cancel = true;
            else if (actionName == "BaseAction_ActionGetRectFromPointSelectDCS")
                cancel = true;
        }




        #region TreeView
        /// <summary>
        /// SetTreeList:
        /// Devo settare la TreeView in base all'archivio corrente
        /// Carico il primo disegno, quello nella radice della treeview
        /// </summary>
        private void SetTreeList()
        {
            // All three cases follow the same steps for their own tree and list. Each one rebinds
            // the data and restores the selection by name, falling back to the list's first
            // element, which must exist. It then loads the drawing.
            switch (archivioCorrente)
            {
                case ArchivioOrigine.PROGRAMMA:
                    {
                        treeListCorrente = treeListBlocchiArchivioProgramma;
                        // FocusedNodeChanged is detached while the data source is reset and the
                        // tree is expanded, so rebinding does not run SelezionaNodo. It is
                        // attached again before FocusedNode is set, so that assignment does raise
                        // it.
                        treeListCorrente.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeListCorrente_FocusedNodeChanged);
                        // The data source is cleared first, which forces a full rebind even when
                        // the same list instance is assigned again.
                        treeListCorrente.DataSource = null;
                        treeListCorrente.DataSource = listaBlocchiProgramma;
                        treeListCorrente.ExpandAll();
                        treeListCorrente.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeListCorrente_FocusedNodeChanged);

                        // Cerco il blocco selezionato
                        bloccoDescrittivoCorrente = GetBloccoByNome(nomeBloccoSelezionato, listaBlocchiProgramma);

                        // If no item matches nomeBloccoSelezionato, including when it is empty,
                        // the first item of the list is used.
                        if (bloccoDescrittivoCorrente == null)
                            bloccoDescrittivoCorrente = listaBlocchiProgramma[0];

                        TreeListNode selectedNode = treeListCorrente.FindNodeByKeyID(bloccoDescrittivoCorrente.ID);
                        treeListCorrente.FocusedNode = selectedNode;

                        LoadDisegno(bloccoDescrittivoCorrente, listaBlocchiProgramma);
                        break;
                    }
                case ArchivioOrigine.UTENTE:
                    {
                        treeListCorrente = treeListBlocchiArchivioUtente;
                        treeListCorrente.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeListCorrente_FocusedNodeChanged);
                        treeListCorrente.DataSource = null;
                        treeListCorrente.DataSource = listaBlocchiUtente;
                        treeListCorrente.ExpandAll();
                        treeListCorrente.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeListCorrente_FocusedNodeChanged);

                        // Cerco il blocco selezionato
                        bloccoDescrittivoCorrente = GetBloccoByNome(nomeBloccoSelezionato, listaBlocchiUtente);

                        if (bloccoDescrittivoCorrente == null)
                            bloccoDescrittivoCorrente = listaBlocchiUtente[0];

                        TreeListNode selectedNode = treeListCorrente.FindNodeByKeyID(bloccoDescrittivoCorrente.ID);
                        treeListCorrente.FocusedNode = selectedNode;

                        LoadDisegno(bloccoDescrittivoCorrente, listaBlocchiUtente);
                        break;
                    }
                case ArchivioOrigine.DOCUMENTO:
                    {
                        treeListCorrente = treeListBlocchiArchivioDocumento;
                        treeListCorrente.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeListCorrente_FocusedNodeChanged);
                        treeListCorrente.DataSource = null;
                        treeListCorrente.DataSource = listaBlocchiDocumento;
                        treeListCorrente.ExpandAll();
                        treeListCorrente.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeListCorrente_FocusedNodeChanged);

                        // Cerco il blocco selezionato
                        bloccoDescrittivoCorrente = GetBloccoByNome(nomeBloccoSelezionato, listaBlocchiDocumento);

                        if (bloccoDescrittivoCorrente == null)
                            bloccoDescrittivoCorrente = listaBlocchiDocumento[0];

                        TreeListNode selectedNode = treeListCorrente.FindNodeByKeyID(bloccoDescrittivoCorrente.ID);
                        treeListCorrente.FocusedNode = selectedNode;

                        LoadDisegno(bloccoDescrittivoCorrente, listaBlocchiDocumento);
                        break;
                    }
            }
        }

        /// <summary>
        /// Sets archivioCorrente from the page that became active, rebuilds the tree and updates
        /// the buttons. A page not listed here leaves archivioCorrente as it was.
        /// </summary>
        private void xtraTabControlArchiviSimboli_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPageProgramma)
                archivioCorrente = ArchivioOrigine.PROGRAMMA;
            else if (e.Page == xtraTabPageDocumento)
                archivioCorrente = ArchivioOrigine.DOCUMENTO;
            else if (e.Page == xtraTabPageUtente)
                archivioCorrente = ArchivioOrigine.UTENTE;

            SetTreeList();
            ConfiguraPulsanti();
        }

        /// <summary>
        /// Clears the preview and turns off inline editing whenever the focus moves.
        /// </summary>
        private void treeListCorrente_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();

            treeListCorrente.OptionsBehavior.Editable = false;

            if (e.Node != null)
            {
                barAnteprima.Visible = true;
                SelezionaNodo(e.Node);
            }
            else
            {
                // With no focused node, the preview bar is hidden and the empty preview is
                // redrawn. nomeBloccoSelezionato is also cleared, so the next SetTreeList falls
                // back to the root.
                barAnteprima.Visible = false;
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.Redraw(true);
                nomeBloccoSelezionato = string.Empty;
            }
        }

        /// <summary>
        /// Shows the given node in the preview and makes its Blocco the current item. A null node,
        /// or a node without a Blocco record, changes nothing beyond what is cleared first.
        /// </summary>
        private void SelezionaNodo(TreeListNode selectedNode)
        {
            if (selectedNode != null)
            {
                // Empties the preview and its erase list and redraws it before new content is
                // drawn.
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ClearEraseItems();
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.Redraw(true);
                bloccoDescrittivoCorrente = treeListCorrente.GetDataRecordByNode(selectedNode) as Blocco;

                if (bloccoDescrittivoCorrente != null)
                {
                    ConfiguraPulsanti();

                    if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
                    {
                        // The preview drawing keeps a clone of each block by name. A block that
                        // was previewed before is reused instead of being cloned again.
                        if (ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.FindName(bloccoDescrittivoCorrente.NomeBlocco) == null)
                        {
                            vdDocument docdaCopiare = null;
                            if (archivioCorrente == ArchivioOrigine.UTENTE)
                            {
                                docdaCopiare = frmArchivioUtente.VDraw.ActiveDocument;
                            }
                            else if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                            {
                                docdaCopiare = frmArchivioDocumento.VDraw.ActiveDocument;
                            }
                            else if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
                            {
                                docdaCopiare = frmArchivioProgramma.VDraw.ActiveDocument;
                            }
                            // Copies the source drawing's layers into the preview drawing before
                            // the block is cloned into it.
                            EnsureLayers(ctrlVDrawAnteprima.vdDraw.ActiveDocument, docdaCopiare);

                            vdBlock bloccoattuale = docdaCopiare.Blocks.FindName(bloccoDescrittivoCorrente.NomeBlocco);
                            // If the source drawing has no block with this name, nothing is added.
                            // DrawBlocco is still called with the name.
                            if (bloccoattuale != null)
                                ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem(bloccoattuale.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument));
                        }

                        // Inserts the block at a default gPoint, and AggiornaVista then updates
                        // the view.
                        vdInsert CopiaInsert = UtilityDrawer.DrawBlocco(ctrlVDrawAnteprima.vdDraw.ActiveDocument, new gPoint(), bloccoDescrittivoCorrente.NomeBlocco, null);

                        AggiornaVista();
                    }
                    else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
                    {
                        // A category always opens on its first page.
                        currentIndexBloc = 0;
                        DrawCategoriaAndSetCurrentIndexBloc();
                    }

                    // Remembers the name so that SetTreeList can focus this item again after a
                    // rebind.
                    nomeBloccoSelezionato = bloccoDescrittivoCorrente.NomeBlocco;
                }
            }
        }

        /// <summary>
        /// Shows state image 1 for blocks and 0 for categories. Any other Tipo keeps the tree's
        /// default image.
        /// </summary>
        private void treeListCorrente_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            Blocco selectedItem = treeListCorrente.GetDataRecordByNode(e.Node) as Blocco;

            if (selectedItem != null)
            {
                if (selectedItem.Tipo == Blocco.TipoBlocco.BLOCCO)
                {
                    e.NodeImageIndex = 1;
                }
                else if (selectedItem.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    e.NodeImageIndex = 0;
                }
            }
        }

        private void treeListCorrente_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
            Blocco nodeBloccoDescrittivo = treeListCorrente.GetDataRecordByNode(e.Node) as Blocco;

            // Items whose ParentID is "-1", and nodes without a Blocco record, cannot be dragged.
            if (nodeBloccoDescrittivo != null && nodeBloccoDescrittivo.ParentID != "-1")
            {
                e.CanDrag = true;
            }
            else
            {
                e.CanDrag = false;
            }
        }

        private void treeListCorrente_DragOver(object sender, DragEventArgs e)
        {
            // The drag coordinates are in screen space and are converted to client space for
            // CalcHitInfo.
            Point pt = treeListCorrente.PointToClient(new Point(e.X, e.Y));
            TreeListNode node1, node2;
            node1 = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            Blocco nodo1 = treeListCorrente.GetDataRecordByNode(node1) as Blocco;

            node2 = treeListCorrente.CalcHitInfo(pt).Node;
            Blocco nodo2 = treeListCorrente.GetDataRecordByNode(node2) as Blocco;

            // A move is allowed onto a category that shares the dragged item's parent, or onto any
            // item under a different parent. It is refused over a sibling block or over empty
            // space.
            if (nodo2 != null)
            {
                if (nodo2.ParentID == nodo1.ParentID)
                {
                    if (nodo2.Tipo == Blocco.TipoBlocco.CATEGORIA)
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                        e.Effect = DragDropEffects.None;
                }
                else
                    e.Effect = DragDropEffects.Move;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void treeListCorrente_DragDrop(object sender, DragEventArgs e)
        {
            Point pt = treeListCorrente.PointToClient(new Point(e.X, e.Y));
            TreeListNode node1, node2;
            node1 = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            Blocco nodo1 = treeListCorrente.GetDataRecordByNode(node1) as Blocco;

            node2 = treeListCorrente.CalcHitInfo(pt).Node;
            Blocco nodo2 = treeListCorrente.GetDataRecordByNode(node2) as Blocco;

            // Dropping on a category makes the dragged item its child. Dropping on a block under
            // another parent moves the item to that block's parent. Each branch also updates
            // ParentID, so the bound list matches the tree.
            if (nodo2 != null)
            {
                if (nodo2.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    treeListCorrente.MoveNode(node1, node2);
                    nodo1.ParentID = nodo2.ID;
                }
                else if (nodo2.ParentID != nodo1.ParentID)
                {
                    bool result2 = treeListCorrente.MoveNode(node1, node2.ParentNode);
                    nodo1.ParentID = nodo2.ParentID;
                }
            }
            // The effect is reset after the drop has been handled.
            e.Effect = DragDropEffects.None;
        }

        private void treeListCorrente_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit-tested node becomes both the current Blocco and the focused node. Clicking
            // empty space sets both to null before the early return.
            TreeListNode node = treeListCorrente.CalcHitInfo(e.Location).Node;
            bloccoDescrittivoCorrente = treeListCorrente.GetDataRecordByNode(node) as Blocco;
            treeListCorrente.FocusedNode = node;
            if (node == null)
                return;

            if ((e.Button & MouseButtons.Right) != 0)
            {
                // A right click on a node opens the context menu at the cursor, converted back to
                // screen coordinates.
                popupMenu.ShowPopup(treeListCorrente.PointToScreen(new Point(e.X, e.Y)));
            }
        }
        #endregion

        #region Ricerca
        /// <summary>
        /// Searches using the text in the toolbar search box.
        /// </summary>
        private void tbCercaItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String testo = barSearchTextItem.EditValue as string;
            CercaBlocco(testo);
        }

        private void riCercaItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search editor runs the same search with the editor's text.
            if (e.KeyCode == Keys.Return)
                CercaBlocco((sender as DevExpress.XtraEditors.TextEdit).Text);
        }
        #endregion

        #region Expand/Collapse
        private void barBtnEspandi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeListCorrente.ExpandAll();
        }

        private void barBtnCollassa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collapses the whole tree, then expands the first root again if any of its direct
            // children has children of its own. This keeps the first level of categories visible.
            // The loop stops at the first child found with children.
            bool hasChildren = false;
            treeListCorrente.CollapseAll();
            if (treeListCorrente.Nodes.Count > 0 && treeListCorrente.Nodes[0].Nodes.Count > 0)
            {
                for (int i = 0; i < treeListCorrente.Nodes[0].Nodes.Count && !hasChildren; i++)
                {
                    if (treeListCorrente.Nodes[0].Nodes[i].HasChildren)
                        hasChildren = true;
                }
            }

            if (hasChildren)
            {
                treeListCorrente.Nodes[0].Expanded = true;
            }
        }
        #endregion

        private void tbImporta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Records the open-file dialog's current FileName and passes the folder chosen by
                // the user to ImportBlock.
                filePathDaImportare = openFileDialog.FileName;
                ImportBlock(folderBrowserDialog.SelectedPath);
            }
        }

        /// <summary>
        /// Pulisce le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: components is released only on an explicit dispose, and
            // the base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
