/*
 * Copies symbol blocks and whole categories between the program, user and document archives,
 * builds the paged preview of a category, and deletes blocks and categories. The data lives in two
 * forms: drawing blocks (vdBlock) in each archive's VectorDraw document, and descriptive Blocco
 * entries in lists where a tree is rebuilt from ParentID links. Category copies walk a source list
 * for direct children of the category and recurse into subcategories. Block copies into the
 * document go through CopiaBloccoVersoDocumento. Deletion runs barBtnElimina_ItemClick, then
 * CanDelete, then EliminaDaArchivio, ending in EliminaBlocchi and EliminaBloccoDescrittivo. Shared
 * state includes archivioCorrente, tipoArchivio, bloccoDescrittivoCorrente and the preview
 * document in ctrlVDrawAnteprima.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Language;
using Praticus.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionCollection.Actions;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.CADCore.Prompts;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ControlCenter;
using VectorDraw.Professional.ControlCenter.Commands;
using VectorDraw.Professional.ControlCenter.Interfaces;
using VectorDraw.Professional.Dcen.Old;
using VectorDraw.Professional.dModelObjects;
using VectorDraw.Professional.ExternalEntities;
using VectorDraw.Professional.Interfaces;
using VectorDraw.Professional.Interop;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdUtilities;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Linq;

namespace Praticus.EditorArchivioSimboli
{
    public partial class CtrlArchivioSimboli : CtrlBaseADFPraticus
    {
        /// <summary>
        /// Both helpers go through Global.Core.ManageMessage with false as the second argument.
        /// Callers compare the question's result against Yes or No.
        /// </summary>
        static void ShowMessage(string testo) { Global.Core.ManageMessage.Show(testo, false); }
        static DialogResult ShowQuestionDialog(string testo) { return Global.Core.ManageMessage.Question(testo, false); }

        #region Eventi e Handlers

        /// <summary>
        /// Selecting a file stores its path in filePathDaImportare before LoadBlockFromFile runs,
        /// because that method takes no path argument and reads the field. Cancelling the dialog
        /// does nothing.
        /// </summary>
        private void barBtnApri_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

                // Must be assigned before the call below, or the load would use the previous path.
                filePathDaImportare = openFileDialog.FileName;
                LoadBlockFromFile();

            }

        }

        #endregion

        /// <summary>
        /// Copies one drawing block from vDrawDocumentSource into the document archive's drawing
        /// and makes sure a matching descriptive entry exists. It returns a new entry when the name
        /// is free, and the existing entry when the block is already in the document. It returns
        /// null when CopyBlock yields nothing or when the name clashes without a match. fromCommit
        /// and skipIfExists only silence the clash message. Category copies pass draw=false and
        /// skipIfExists=true.
        /// </summary>
        private Blocco CopiaBloccoVersoDocumento(vdDocument vDrawDocumentSource, Blocco bloccoSource, string idParent, bool draw, bool fromCommit, bool skipIfExists, bool selezionaNodo)
        {
            Blocco bloccoDescrittivo = null;
            bool nomeBloccoDisponibile = true;

            string nomeVisualizzatoBloccoSource = bloccoSource.NomeVisualizzato;
            string nomDescrittivoBloccoSource = bloccoSource.NomeDescrittivo;

            // nomDescrittivoBloccoSource is passed by ref, so CopyBlock may change it. The
            // possibly changed value, not the source's own descriptive name, is what
            // AggiungiBloccoDescrittivo receives later.
            vdBlock block = UtilityDrawer.CopyBlock(vDrawDocumentSource, frmArchivioDocumento.VDraw.ActiveDocument, bloccoSource.NomeBlocco, nomeVisualizzatoBloccoSource, bloccoSource, listaBlocchiDocumento, ArchivioOrigine.DOCUMENTO, ref nomDescrittivoBloccoSource);

            if (block != null)
            {
                string nomeVisualizzato = string.Empty;
                List<Blocco> listaBlocchi = GetListaBlocchiCorrente();

                Blocco bloccoEsistente = null;
                // The search uses the name of the block CopyBlock returned, and only BLOCCO
                // entries count. A category with the same name does not make the name unavailable.
                foreach (Blocco b in listaBlocchi)
                {
                    if (b.NomeBlocco == block.Name)
                    {
                        if (b.Tipo == Blocco.TipoBlocco.BLOCCO)
                        {
                            nomeBloccoDisponibile = false;
                            nomeVisualizzato = b.NomeVisualizzato;
                            bloccoEsistente = b;
                            break;
                        }
                    }
                }
                if (nomeBloccoDisponibile)
                {
                    // aggiungi il blocco visualizzato
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem(block.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument) as vdBlock);

                    // Inserisci il blocco nel disegno
                    if (draw)
                    {
                        // The block is inserted at a default-constructed gPoint in the preview
                        // document, only when the caller asks for drawing.
                        vdInsert insertBloccoAnteprima = UtilityDrawer.DrawBlocco(ctrlVDrawAnteprima.vdDraw.ActiveDocument, new gPoint(), block.Name, null);
                    }
                    // aggiungilo alla lista blocchi
                    bloccoDescrittivo = AggiungiBloccoDescrittivo(ArchivioOrigine.DOCUMENTO, idParent, block.Name, Blocco.TipoBlocco.BLOCCO, nomDescrittivoBloccoSource, selezionaNodo);
                }
                else if (frmArchivioDocumento.VDraw.ActiveDocument.Blocks.FindItem(block)) // se il blocco esiste già all'interno del documento lo cerco
                {
                    // The entry already in the list is handed back, so the caller links to it
                    // rather than to a duplicate.
                    bloccoDescrittivo = bloccoEsistente;
                }
                else
                {
                    // Commit runs and bulk category copies (skipIfExists) pass silently here, and
                    // the method returns null.
                    if (!fromCommit && !skipIfExists)
                        ShowMessage(string.Format(StringheArchivioSimboli.BloccoPresenteDocumento, string.Format("'{0}'", nomeVisualizzato)));
                }

                // Runs whenever CopyBlock produced a block, whichever branch was taken above.
                nomeBloccoSelezionato = block.Name;
            }

            return bloccoDescrittivo;
        }

        /// <summary>
        /// Maps tipoArchivio to the matching archive list inside documento. The returned list is
        /// the live list, not a copy. For any value outside the five cases it returns null, and it
        /// reads documento, so a document must be loaded.
        /// </summary>
        private List<Blocco> GetListaBlocchiCorrente()
        {
            List<Blocco> listaBlocchi = null;
            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    listaBlocchi = documento.ArchivioSimboliElettrico.Blocchi;
                    break;

                case TipoArchivio.GAS:
                    listaBlocchi = documento.ArchivioSimboliGas.Blocchi;
                    break;

                case TipoArchivio.IDRAULICO:
                    listaBlocchi = documento.ArchivioSimboliIdraulico.Blocchi;
                    break;

                case TipoArchivio.ARCHITETTONICO:
                    listaBlocchi = documento.ArchivioSimboliArchitettonico.Blocchi;
                    break;

                case TipoArchivio.ANTINCENDIO:
                    listaBlocchi = documento.ArchivioSimboliAntincendio.Blocchi;
                    break;
            }
            return listaBlocchi;
        }

        /// <summary>
        /// Copies a program category and its whole subtree into the user archive. The name check
        /// covers every CATEGORIA in the user archive, not only siblings under bloccoParent. If the
        /// name is taken, nothing is copied, a message is shown and null is returned.
        /// </summary>
        private Blocco CopiaCategoriaALibreriaUtente(Blocco bloccoCategoria, Blocco bloccoParent, bool selezionaNodo)
        {
            Blocco blocco = null;
            bool nomeCategoriaDiponibile = true;

            foreach (Blocco b in archivioUtente.Blocchi)
            {
                if (b.NomeVisualizzato == bloccoCategoria.NomeVisualizzato)
                {
                    if (b.Tipo == Blocco.TipoBlocco.CATEGORIA)
                    {
                        nomeCategoriaDiponibile = false;
                        break;
                    }
                }
            }

            if (nomeCategoriaDiponibile)
            {
                // In the user archive the new category uses its display name for both name
                // arguments.
                blocco = AggiungiBloccoDescrittivo(ArchivioOrigine.UTENTE, bloccoParent.ID, bloccoCategoria.NomeVisualizzato, Blocco.TipoBlocco.CATEGORIA, bloccoCategoria.NomeVisualizzato, selezionaNodo);

                int count = listaBlocchiProgramma.Count;
                int currentCount = 0;

                ProgressManager.Start();
                // Progress is the integer percentage of the full program list scanned. With count
                // = 40, the 10th item reports 10*100/40 = 25.
                ProgressManager.UpdateState("Copia in corso...", (currentCount * 100) / count);

                foreach (Blocco elementoProgramma in listaBlocchiProgramma)
                {
                    currentCount++;
                    ProgressManager.UpdateState("Copia in corso...", (currentCount * 100) / count);

                    // Only direct children match here. Deeper levels are reached by the recursive
                    // call, which passes the newly created entry as the parent, so the tree shape
                    // is rebuilt under new IDs.
                    if (elementoProgramma.ParentID == bloccoCategoria.ID)
                    {
                        if (elementoProgramma.Tipo == Blocco.TipoBlocco.BLOCCO)
                            CopiaBloccoProgrammaUtente(elementoProgramma.Clone(), blocco.ID, false, false);
                        else
                            CopiaCategoriaALibreriaUtente(elementoProgramma, blocco, false);
                    }
                }
                ProgressManager.Stop();

                // Nested calls set this field first. The outermost call assigns it last, so the
                // top copied category ends up current.
                bloccoDescrittivoCorrente = blocco;
            }
            else
            {
                ShowMessage(StringheArchivioSimboli.CategoriaPresenteUtente);
            }
            return blocco;
        }

        /// <summary>
        /// Copies a program category and its subtree into the document archive for the current
        /// tipoArchivio. The new category keeps the source's display name and descriptive name. Its
        /// blocks are copied from the program archive drawing through CopiaBloccoVersoDocumento.
        /// </summary>
        private Blocco CopiaCategoriaProgrammaDocumento(Blocco bloccoCategoria, Blocco bloccoParent, bool selezionaNodo)
        {
            Blocco blocco = null;
            bool nomeCategoriaDiponibile = true;

            // The name check looks at the document library of the current archive type.
            foreach (Blocco b in GetListaBlocchiCorrente())
            {
                if (b.NomeVisualizzato == bloccoCategoria.NomeVisualizzato)
                {
                    if (b.Tipo == Blocco.TipoBlocco.CATEGORIA)
                    {
                        nomeCategoriaDiponibile = false;
                        break;
                    }
                }
            }

            if (nomeCategoriaDiponibile)
            {

                // The preview is emptied before the copy. The block copies below pass draw=false,
                // so nothing is drawn into it during the loop.
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.EraseAll();
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ClearEraseItems();

                string nome = bloccoCategoria.NomeVisualizzato;
                blocco = AggiungiBloccoDescrittivo(ArchivioOrigine.DOCUMENTO, bloccoParent.ID, nome, Blocco.TipoBlocco.CATEGORIA, bloccoCategoria.NomeDescrittivo, selezionaNodo);

                int count = listaBlocchiProgramma.Count;
                int currentCount = 0;

                ProgressManager.Start();
                // The same integer percentage scheme as the user copy, computed over all of
                // listaBlocchiProgramma, so non-children also advance the bar.
                ProgressManager.UpdateState("Copia in corso...", (currentCount * 100) / count);

                foreach (Blocco elementoProgramma in listaBlocchiProgramma)
                {
                    currentCount++;
                    ProgressManager.UpdateState("Copia in corso...", (currentCount * 100) / count);

                    if (elementoProgramma.ParentID == bloccoCategoria.ID)
                    {
                        if (elementoProgramma.Tipo == Blocco.TipoBlocco.BLOCCO)
                        {
                            // draw=false keeps the preview empty. skipIfExists=true suppresses the
                            // duplicate-name message for each block. selezionaNodo=false leaves
                            // tree selection to the top-level entry.
                            Blocco b = CopiaBloccoVersoDocumento(frmArchivioProgramma.VDraw.ActiveDocument, elementoProgramma.Clone(), blocco.ID, false, false, true, false);
                        }
                        else
                            CopiaCategoriaProgrammaDocumento(elementoProgramma, blocco, false);
                    }
                }
                // Stop is reached only when the loop completes. Each recursive level pairs its own
                // Start with its own Stop.
                ProgressManager.Stop();

                // As in the user copy, the outermost call assigns last, so the top category
                // becomes current.
                bloccoDescrittivoCorrente = blocco;
            }
            else
            {
                ShowMessage(StringheArchivioSimboli.CategoriaPresenteDocumento);
            }
            return blocco;
        }

        /// <summary>
        /// Copies a category tree from the user library into the document library; the category is
        /// named by its descriptive name, and the name check looks at the document library of the
        /// current archive type.
        /// </summary>
        private Blocco CopiaCategoriaUtenteDocumento(Blocco bloccoCategoria, Blocco bloccoParent, bool selezionaNodo)
        {
            Blocco blocco = null;
            bool nomeCategoriaDiponibile = true;

            // The search runs over the live document list for tipoArchivio and stops at the first
            // CATEGORIA with the same display name.
            foreach (Blocco b in GetListaBlocchiCorrente())
            {
                if (b.NomeVisualizzato == bloccoCategoria.NomeVisualizzato)
                {
                    if (b.Tipo == Blocco.TipoBlocco.CATEGORIA)
                    {
                        nomeCategoriaDiponibile = false;
                        break;
                    }
                }
            }

            if (nomeCategoriaDiponibile)
            {

                // The preview is cleared because the per-block copies below pass draw=false.
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.EraseAll();
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ClearEraseItems();


                blocco = AggiungiBloccoDescrittivo(ArchivioOrigine.DOCUMENTO, bloccoParent.ID, bloccoCategoria.NomeDescrittivo, Blocco.TipoBlocco.CATEGORIA, bloccoCategoria.NomeDescrittivo, selezionaNodo);

                // Children are taken from the user list, with the user library document passed
                // as the drawing source for each block copy.
                int count = listaBlocchiUtente.Count;
                int currentCount = 0;

                ProgressManager.Start();
                // Progress is measured over the whole user list, child or not.
                ProgressManager.UpdateState("Copia in corso...", (currentCount * 100) / count);

                foreach (Blocco elementoProgramma in listaBlocchiUtente)
                {
                    currentCount++;
                    ProgressManager.UpdateState("Copia in corso...", (currentCount * 100) / count);

                    if (elementoProgramma.ParentID == bloccoCategoria.ID)
                    {
                        if (elementoProgramma.Tipo == Blocco.TipoBlocco.BLOCCO)
                        {
                            Blocco b = CopiaBloccoVersoDocumento(frmArchivioUtente.VDraw.ActiveDocument, elementoProgramma.Clone(), blocco.ID, false, false, true, false);
                        }
                        else
                            CopiaCategoriaUtenteDocumento(elementoProgramma, blocco, false);
                    }
                }
                ProgressManager.Stop();

                // The outermost call runs this line last, leaving the top copied category current.
                bloccoDescrittivoCorrente = blocco;
            }
            else
            {
                ShowMessage(StringheArchivioSimboli.CategoriaPresenteDocumento);
            }
            return blocco;
        }

        /// <summary>
        /// Draws one page of a category's blocks into the preview and returns the index just past
        /// the last block drawn, which a caller can use as the next page's start. Items from
        /// indiceBloccoIniziale to indiceBloccoFinale inclusive are laid out in rows of
        /// dimensioneAnteprima cells. The Next and Previous buttons are shown or hidden to match
        /// the page position.
        /// </summary>
        private int DrawCategoria(Blocco bloccoCategoria, int indiceBloccoIniziale, int indiceBloccoFinale,
            List<Blocco> listaArchivio, vdDocument documentoOrigineBlocco = null)
        {
            // Only direct BLOCCO children are paged. Subcategories are not drawn.
            List<Blocco> listaBlocchi = BuildListaBlocco(bloccoCategoria, listaArchivio);

            gPoint insPoint = new gPoint();
            int count = 1;
            int i = indiceBloccoIniziale;
            // The inclusive end index is clipped to the list length, so the last page may be
            // short.
            while (i <= indiceBloccoFinale && i < listaBlocchi.Count)
            {

                Blocco item = listaBlocchi[i];

                // A block missing from the preview document is cloned in from
                // documentoOrigineBlocco when one is given. Blocks already present are reused as
                // they are.
                if (ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.FindName(item.NomeBlocco) == null)
                {
                    if (documentoOrigineBlocco != null)
                    {
                        // Runs before the block is cloned into the preview, passing both the
                        // preview and the source document.
                        EnsureLayers(ctrlVDrawAnteprima.vdDraw.ActiveDocument, documentoOrigineBlocco);

                        vdBlock blocco = documentoOrigineBlocco.Blocks.FindName(item.NomeBlocco);
                        if (blocco != null)
                            ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument) as vdBlock);
                    }   
                }

                    // Each block is drawn at size 10 on a 12-unit pitch, leaving a 2-unit gap
                    // between cells.
                    vdInsert insertBloccoAnteprima = UtilityDrawer.DrawBloccoInSize(ctrlVDrawAnteprima.vdDraw.ActiveDocument, insPoint, item, 10);

                // Moves to a new row after every dimensioneAnteprima items. With
                // dimensioneAnteprima = 4, x goes 0, 12, 24, 36, then x resets to 0 and y drops by
                // 12.
                if (count % dimensioneAnteprima == 0)
                {
                    insPoint.x = 0;
                    insPoint.y -= 12;
                    count = 1;
                }
                else
                {
                    insPoint.x += 12;
                    count++;
                }

                i++;
            }

            // i is the first index not drawn. For a list of 10 with start 8 and end 15, it ends at
            // 10 and Next is hidden.
            int numeroBlocchiTotali = i;
            if (numeroBlocchiTotali < listaBlocchi.Count)
                btnSuccessivo.Visible = true;
            else
                btnSuccessivo.Visible = false;

            if (indiceBloccoIniziale == 0)
                btnPrecedente.Visible = false;
            else
                btnPrecedente.Visible = true;

            // The width is 10n + 2(n−1) + 1, which equals 12n − 1. For n = 4 that is 47: the last
            // column starts at 36 and ends at 46 at size 10, plus one unit of margin.
            double valore = 10 * dimensioneAnteprima + (dimensioneAnteprima - 1) * 2 + 1;

            // The zoom window runs from (-1, 1) to (valore, -(valore+1)), a near-square area that
            // grows downward with the rows. For n = 4 it ends at (47, -48).
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ZoomWindow(new gPoint(-1, 1), new gPoint(valore, -(valore + 1)));

            ctrlVDrawAnteprima.vdDraw.ActiveDocument.Redraw(true);

            return numeroBlocchiTotali;
        }

        /// <summary>
        /// Prepares the preview document: it creates one if needed, hides the UCS axis, sets a
        /// white background and locks every layer. Only layers present at call time are locked.
        /// Layers added later, for example by EnsureLayers in DrawCategoria, are not covered by
        /// this call.
        /// </summary>
        private void AggiornaGrafica()
        {
            if (ctrlVDrawAnteprima.vdDraw.ActiveDocument == null)
                ctrlVDrawAnteprima.vdDraw.EnsureDocument();

            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ShowUCSAxis = false;
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.Palette.Background = Color.White;

            foreach (vdLayer layer in ctrlVDrawAnteprima.vdDraw.ActiveDocument.Layers)
            {
                layer.Lock = true;
            }
        }

        /// <summary>
        /// Returns the direct BLOCCO children of the category in source-list order. That order
        /// fixes each block's position on the preview pages.
        /// </summary>
        private List<Blocco> BuildListaBlocco(Blocco bloccoCategoria, List<Blocco> listaBlocchi)
        {
            List<Blocco> listaBlocco = new List<Blocco>();

            foreach (Blocco item in listaBlocchi)
            {
                if (item.ParentID == bloccoCategoria.ID
                    && item.Tipo == Blocco.TipoBlocco.BLOCCO
                    )
                {
                    listaBlocco.Add(item);
                }
            }
            return listaBlocco;
        }


        /// <summary>
        /// Linear search by NomeBlocco. It returns the first match, or null when none matches.
        /// </summary>
        private Blocco GetBloccoByNome(string nome, List<Blocco> listaRicerca)
        {
            foreach (Blocco item in listaRicerca)
            {
                if (item.NomeBlocco == nome)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Fits the preview to its content, scales the view by 1.2 and redraws.
        /// </summary>
        private void AggiornaVista()
        {
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ZoomExtents();
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.ZoomScale(1.2);
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.Redraw(true);
        }

        /// <summary>
        /// Updates the toolbar for the current descriptive entry and does nothing when there is
        /// none. Every edit button is disabled while the program tab is selected. Root category ID
        /// "0" can never be deleted or renamed, and it never gets the copy buttons.
        /// </summary>
        private void ConfiguraPulsanti()
        {

            if (bloccoDescrittivoCorrente != null)
            {
                if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
                {
                    barBtnApri.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;
                    barBtnElimina.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;
                    barBtnAggiungiCategoria.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;
                    barBtnRinominaCategoria.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;

                    // A single block has no pages or size steps, so the paging and size controls
                    // are hidden. For a category the paging buttons are left as DrawCategoria set
                    // them.
                    btnSuccessivo.Visible = false;
                    btnPrecedente.Visible = false;
                    tbAumentaDimensione.Visibility = BarItemVisibility.Never;
                    tbRiduciDimensioni.Visibility = BarItemVisibility.Never;

                }
                else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    barBtnApri.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;
                    barBtnAggiungiCategoria.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;

                    // ID "0" is the root category. Deleting and renaming it are disabled on every
                    // tab.
                    if (bloccoDescrittivoCorrente.ID == "0")
                    {
                        barBtnElimina.Enabled = false;
                        barBtnRinominaCategoria.Enabled = false;
                    }
                    else
                    {
                        barBtnElimina.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;
                        barBtnRinominaCategoria.Enabled = xtraTabControlArchiviSimboli.SelectedTabPage != xtraTabPageProgramma;
                    }

                    tbAumentaDimensione.Visibility = BarItemVisibility.Always;
                    tbRiduciDimensioni.Visibility = BarItemVisibility.Always;
                }

                // Both copy buttons are hidden first. Only the origin checks below can show them
                // again.
                btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Never;
                btnCopiaInArchivioDocumento.Visibility = BarItemVisibility.Never;
               
                if (bloccoDescrittivoCorrente.ID != "0")
                {
                    // From the program archive, copying to the user archive is always offered.
                    // Copying to the document is offered only when a document is open.
                    if (archivioCorrente == ArchivioOrigine.PROGRAMMA)
                    {
                        btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Always;
                        btnCopiaInArchivioDocumento.Visibility = documento == null ? BarItemVisibility.Never : BarItemVisibility.Always;
                    }
                    else if (archivioCorrente == ArchivioOrigine.UTENTE)
                    {
                        btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Never;
                        btnCopiaInArchivioDocumento.Visibility = documento == null ? BarItemVisibility.Never : BarItemVisibility.Always;
                    }
                    else
                    {
                        btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Never;
                        btnCopiaInArchivioDocumento.Visibility = BarItemVisibility.Never;
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on entry type. A null entry, or a type other than BLOCCO or CATEGORIA, is
        /// ignored.
        /// </summary>
        private void EliminaDaArchivio(Blocco blocco, bool richiediConferma, List<Blocco> listaArchivio)
        {
            if (blocco != null)
            {
                if (blocco.Tipo == Blocco.TipoBlocco.BLOCCO)
                {
                    EliminaBloccoArchivio(blocco, richiediConferma);
                }
                else if (blocco.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    EliminaCategoriaArchivio(blocco, richiediConferma, listaArchivio);
                }
            }
        }

        /// <summary>
        /// Deletes a category, its blocks and its subcategories from the given list, then rebuilds
        /// the tree. Only an explicit No cancels; any other dialog result proceeds.
        /// </summary>
        private void EliminaCategoriaArchivio(Blocco bloccoCategoria, bool richiediConferma, List<Blocco> listaArchivio)
        {
            bool conferma = true;
            if (richiediConferma)
            {
                DialogResult result = ShowQuestionDialog(StringheArchivioSimboli.ConfermaCancellazioneCategoria);
                if (result == DialogResult.No)
                {
                    conferma = false;
                }
            }

            if (conferma)
            {
                // The loop runs backward because the deletions below remove entries from this same
                // list while it is being walked.
                for (int i = listaArchivio.Count - 1; i > 0; i--)
                {
                    Blocco blocco = listaArchivio[i];

                    if (blocco.ParentID == bloccoCategoria.ID)
                    {
                        // A failure on one child is swallowed, so the remaining children and the
                        // category itself are still processed.
                        try
                        {
                            EliminaDaArchivio(blocco, false, listaArchivio);
                        }
                        catch
                        {
                        }
                    }
                }

                // The category entry is removed after its children. SetTreeList then rebuilds the
                // tree from the shortened list.
                EliminaBloccoDescrittivo(bloccoCategoria);

                SetTreeList();
            }
        }

        /// <summary>
        /// Unlike category deletion, only an explicit Yes deletes here; any other answer leaves the
        /// block in place.
        /// </summary>
        private void EliminaBloccoArchivio(Blocco blocco, bool richiediConferma)
        {
            if (richiediConferma)
            {
                DialogResult result = ShowQuestionDialog(StringheArchivioSimboli.ConfermaCancellazioneBlocco);
                if (result == DialogResult.Yes)
                {
                    EliminaBlocchi(blocco);

                }
            }
            else
            {
                EliminaBlocchi(blocco);
            }
        }

        /// <summary>
        /// Removes the drawing block from the preview document, then from the archive drawing for
        /// archivioCorrente, then removes the descriptive entry. For the program origin only the
        /// preview removal happens.
        /// </summary>
        private void EliminaBlocchi(Blocco blocco)
        {
            vdBlock block = ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.FindName(blocco.NomeBlocco);
            ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.RemoveItem(block);

            if (archivioCorrente == ArchivioOrigine.UTENTE)
            {
                block = frmArchivioUtente.VDraw.ActiveDocument.Blocks.FindName(blocco.NomeBlocco);
                bool res = frmArchivioUtente.VDraw.ActiveDocument.Blocks.RemoveItem(block);

                AggiornaListaBlocchi(listaBlocchiUtente, blocco);
            }
            else if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
            {
                block = frmArchivioDocumento.VDraw.ActiveDocument.Blocks.FindName(blocco.NomeBlocco);
                bool res = frmArchivioDocumento.VDraw.ActiveDocument.Blocks.RemoveItem(block);

                AggiornaListaBlocchi(listaBlocchiDocumento, blocco);
            }
        }

        /// <summary>
        /// Removes the entry, redraws the preview, then sets DataSource to null and back to the
        /// same list. Rebinding the same instance alone would not make the tree reload.
        /// </summary>
        private void AggiornaListaBlocchi(List<Blocco> listaBlocchi, Blocco blocco)
        {
            EliminaBloccoDescrittivo(blocco);

            ctrlVDrawAnteprima.vdDraw.ActiveDocument.Redraw(true);

            treeListCorrente.DataSource = null;
            treeListCorrente.DataSource = listaBlocchi;
        }

        /// <summary>
        /// Removes the entry both from the stored archive and from the list bound to the tree. The
        /// focus handler is detached while the bound list shrinks, so the tree's focus change does
        /// not re-run selection logic partway through a delete. The document branch picks the
        /// archive with the same tipoArchivio mapping as GetListaBlocchiCorrente.
        /// </summary>
        private void EliminaBloccoDescrittivo(Blocco blocco)
        {
            if (blocco != null)
            {
                if (archivioCorrente == ArchivioOrigine.UTENTE)
                {
                    bool res = archivioUtente.Blocchi.Remove(blocco);
                    treeListBlocchiArchivioUtente.FocusedNodeChanged -= treeListCorrente_FocusedNodeChanged;
                    bool res2 = listaBlocchiUtente.Remove(blocco);
                    treeListBlocchiArchivioUtente.FocusedNodeChanged += treeListCorrente_FocusedNodeChanged;

                }
                else if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
                {
                    switch (tipoArchivio)
                    {
                        case TipoArchivio.ANTINCENDIO:
                            bool res = documento.ArchivioSimboliAntincendio.Blocchi.Remove(blocco);
                            break;
                        case TipoArchivio.ELETTRICO:
                            bool res1 = documento.ArchivioSimboliElettrico.Blocchi.Remove(blocco);
                            break;
                        case TipoArchivio.GAS:
                            bool res2 = documento.ArchivioSimboliGas.Blocchi.Remove(blocco);
                            break;
                        case TipoArchivio.IDRAULICO:
                            bool res3 = documento.ArchivioSimboliIdraulico.Blocchi.Remove(blocco);
                            break;
                        case TipoArchivio.ARCHITETTONICO:
                            bool res4 = documento.ArchivioSimboliArchitettonico.Blocchi.Remove(blocco);
                            break;
                    }
                    treeListBlocchiArchivioDocumento.FocusedNodeChanged -= treeListCorrente_FocusedNodeChanged;
                    bool res6 = listaBlocchiDocumento.Remove(blocco);
                    treeListBlocchiArchivioDocumento.FocusedNodeChanged += treeListCorrente_FocusedNodeChanged;
                }
            }
        }


        /// <summary>
        /// Every block passes this check. A block's deletion is gated only by the confirmation
        /// dialog.
        /// </summary>
        private bool CanDeleteBlocco(Blocco blocco)
        {
            return true;
        }

        /// <summary>
        /// A category is deletable when every direct child passes CanDelete, checked recursively.
        /// The check stops at the first refusal, and an empty category returns true.
        /// </summary>
        private bool CanDeleteCategoria(Blocco bloccoCategoria, List<Blocco> listaArchivio)
        {
            bool res = true;

            foreach (Blocco blocco in listaArchivio)
            {
                if (blocco.ParentID == bloccoCategoria.ID)
                {
                    if (!CanDelete(blocco, listaArchivio))
                    {
                        res = false;
                        break;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// A null entry passes. A category whose ParentID is "-1" is refused, while other
        /// categories depend on their subtree.
        /// </summary>
        private bool CanDelete(Blocco blocco, List<Blocco> listaArchivio)
        {
            bool res = true;

            if (blocco != null)
            {
                if (blocco.Tipo == Blocco.TipoBlocco.BLOCCO)
                {
                    res = CanDeleteBlocco(blocco);
                }
                else if (blocco.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    res = blocco.ParentID == "-1" ? false : CanDeleteCategoria(blocco, listaArchivio);
                }
            }

            return res;
        }

        /// <summary>
        /// Picks the list for the current origin and leaves it null for the program archive. It
        /// clears the preview, deletes with confirmation, then focuses the parent node. The deleted
        /// entry keeps its ParentID in memory, so the parent can still be looked up after removal.
        /// The parent is focused even when the user declined the confirmation.
        /// </summary>
        private void barBtnElimina_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool canDelete = true;
            List<Blocco> listaBlocchi = null;
            if (archivioCorrente == ArchivioOrigine.DOCUMENTO)
            {
                listaBlocchi = listaBlocchiDocumento;
            }
            else if (archivioCorrente == ArchivioOrigine.UTENTE)
            {
                listaBlocchi = listaBlocchiUtente;
            }

            canDelete = CanDelete(bloccoDescrittivoCorrente, listaBlocchi);
            if (canDelete)
            {
                ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                EliminaDaArchivio(bloccoDescrittivoCorrente, true, listaBlocchi);
                if (bloccoDescrittivoCorrente != null)
                {
                    TreeListNode node = treeListCorrente.FindNodeByKeyID(bloccoDescrittivoCorrente.ParentID);
                    treeListCorrente.FocusedNode = node;
                    SelezionaNodo(node);
                }
                
            }
            else
            {
                // The refusal message depends on why deletion was blocked. For a category, a
                // ParentID of "-1" gets the top-level message and any other parent gets the
                // generic one.
                if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.BLOCCO)
                    ShowMessage(StringheArchivioSimboli.ImpossibileEliminareBlocco);
                else if (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    if (bloccoDescrittivoCorrente.ParentID == "-1")
                        ShowMessage(StringheArchivioSimboli.ImpossibileEliminareCategoriaRadice);
                    else
                        ShowMessage(StringheArchivioSimboli.ImpossibileEliminareCategoria);
                }
            }
        }
    }
}
