/*
 * Resolves a symbol block by name within one archive category and copies blocks between the
 * archives that are held open in VectorDraw forms. Each archive is an FrmVDraw returned by a
 * per-category, per-kind getter on FrmVdrawManager (program, user or document). Every lookup goes
 * through that form's ActiveDocument.Blocks.FindName, using the selected Blocco's NomeBlocco.
 * GetArchivioSelezionato only reads. SaveArchivioUtente clones a program block into the user
 * archive and writes both the drawing and the caller's XML list to fixed user paths.
 * SaveArchivioDocumento clones into the open document archive without writing any file. The class
 * has no fields, so the three methods share no state and can be called in any order.
 */
using System;
using System.Linq;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.EditorArchivioSimboli;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Global;

namespace Praticus.Biz
{
    /// <summary>
    /// Locates symbol blocks by name across the program, user and document archives of each
    /// category, and copies blocks from the program archive into the user or document archive.
    /// </summary>
    public class GestioneSimboliManager
    {
        // ***************************************************************************** //
        public GestioneSimboliManager()
        {
        }

        // ***************************************************************************** //
        public vdBlock GetArchivioSelezionato(TipoArchivio tipoArchio, Documento documento, Praticus.EditorArchivioSimboli.Blocco bloccoSelezionato)
        {
            // blocco starts null, so the first null test in every category case is always taken.
            // After that, each test lets a later archive run only while nothing has been found
            // yet.
            vdBlock blocco = null;
            // frmVDraw is reassigned to whichever archive form was searched last and is never read
            // after the switch. Only blocco leaves the method.
            FrmVDraw frmVDraw = null;

            // **********************************
            // SIMBOLO SELEZIONATO
            // **********************************
            switch (tipoArchio)
            {
                // **********************************
                // IMPIANTI ELETTRICI
                // **********************************
                case TipoArchivio.ELETTRICO:
                    {
                        // Search order per category: user archive, then document archive, then
                        // program archive. The first archive that has the name wins, so a user or
                        // document block hides a program block of the same name.
                        if (blocco == null)
                        {
                            // The user archive is searched only when ParentID contains "ut".
                            // Contains is a substring test, so any ParentID with those letters
                            // anywhere qualifies. A null ParentID throws here.
                            if (bloccoSelezionato.ParentID.Contains("ut"))
                            {
                                // The user archive getter takes no Documento, so which user
                                // archive is searched depends only on the category.
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioUtenteElettrico();
                                // FindName looks up NomeBlocco in the form's active drawing. A
                                // null result here is what lets the document and program archives
                                // below be tried.
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        // Example: a ParentID of "utdoc", with the name present only in the
                        // program archive, searches the user, document and program archives in
                        // turn. A ParentID of "x1" contains neither marker and goes straight to
                        // the program archive.
                        if (blocco == null)
                        {
                            // The document archive is searched only when ParentID contains "doc",
                            // and only after the user lookup found nothing.
                            if (bloccoSelezionato.ParentID.Contains("doc"))
                            {
                                // documento is used only on this path, so its value matters only
                                // when ParentID contains "doc" and the user lookup found nothing.
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioDocumentoElettrico(documento);
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        // The program archive is always the last fallback, whatever ParentID
                        // holds.
                        if (blocco == null)
                        {
                            frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaElettrico();
                            // When the program archive also lacks the name, blocco stays null and
                            // is returned that way.
                            blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }
                    }
                    break;

                // **********************************
                // GAS
                // **********************************
                case TipoArchivio.GAS:
                    {
                        // Same user, document, program order as the electrical case.
                        if (blocco == null)
                        {
                            // Gas uses only its own user, document and program forms, so a block
                            // of the same name in another category's archives is never considered
                            // here.
                            if (bloccoSelezionato.ParentID.Contains("ut"))
                            {
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioUtenteGas();
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            if (bloccoSelezionato.ParentID.Contains("doc"))
                            {
                                // As in the electrical case, documento selects which document's
                                // gas archive is opened.
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioDocumentoGas(documento);
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaGas();
                            // This is the last gas lookup. A miss here returns null.
                            blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }
                    }
                    break;

                // **********************************
                // IDRAULICO
                // **********************************
                case TipoArchivio.IDRAULICO:
                    {
                        // Same user, document, program order as the electrical case.
                        if (blocco == null)
                        {
                            // Plumbing repeats the gas steps with the Idraulico getters.
                            if (bloccoSelezionato.ParentID.Contains("ut"))
                            {
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioUtenteIdraulico();
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            if (bloccoSelezionato.ParentID.Contains("doc"))
                            {
                                // The plumbing document archive is chosen by documento, like the
                                // other categories.
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioDocumentoIdraulico(documento);
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            // This is the plumbing program archive, the final fallback for this
                            // category.
                            frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaIdraulico();
                            blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }
                    }
                    break;

                // **********************************
                // ARCHITETTONICO
                // **********************************
                case TipoArchivio.ARCHITETTONICO:
                    {
                        // Same user, document, program order as the electrical case.
                        if (blocco == null)
                        {
                            // Architectural lookup: the same three steps, using the Architettonico
                            // forms.
                            if (bloccoSelezionato.ParentID.Contains("ut"))
                            {
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioUtenteArchitettonico();
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            if (bloccoSelezionato.ParentID.Contains("doc"))
                            {
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioDocumentoArchitettonico(documento);
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            // This is the architectural program archive, the final fallback for
                            // this category.
                            frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaArchitettonico();
                            blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }
                    }
                    break;

                // **********************************
                // ANTINCENDIO
                // **********************************
                case TipoArchivio.ANTINCENDIO:
                    {
                        // Same user, document, program order as the electrical case.
                        if (blocco == null)
                        {
                            // Fire-safety lookup: the same three steps, using the Antincendio
                            // forms.
                            if (bloccoSelezionato.ParentID.Contains("ut"))
                            {
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioUtenteAntincendio();
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            if (bloccoSelezionato.ParentID.Contains("doc"))
                            {
                                frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioDocumentoAntincendio(documento);
                                blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                            }
                        }

                        if (blocco == null)
                        {
                            // This is the fire-safety program archive, the final fallback for this
                            // category.
                            frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaAntincendio();
                            blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }
                    }
                    break;
                // **********************************
                // TUTTI
                // **********************************
                case TipoArchivio.TUTTI:
                    // TUTTI searches program archives only, ignoring ParentID, in this order:
                    // electrical, gas, architectural, plumbing, fire safety. When two archives
                    // share a name, the earlier one in this order wins.
                    if (blocco == null)
                    {
                        // Only program archives are read here. A block that exists only in a user
                        // or document archive therefore returns null under TUTTI, even though its
                        // own category case would find it. documento is not used.
                        frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaElettrico();
                        blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                    }

                    if (blocco == null)
                    {
                        frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaGas();
                        blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                    }

                    if (blocco == null)
                    {
                        // Architectural is tried before plumbing here, which differs from the
                        // order of the category cases above.
                        frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaArchitettonico();
                        blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                    }

                    if (blocco == null)
                    {
                        frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaIdraulico();
                        blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                    }

                    if (blocco == null)
                    {
                        frmVDraw = FrmVdrawManager.GetFrmVdrawArchivioProgrammaAntincendio();
                        blocco = frmVDraw.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                    }

                    // Any other TipoArchivio value, including NON_INDICATO, falls through and
                    // returns null.
                    break;
            }
            // Callers get null when none of the archives consulted holds NomeBlocco, and must test
            // for it before use.
            return blocco;
        }

        // ***************************************************************************** //
        public void SaveArchivioUtente(Documento documento, TipoArchivio tipoArchio, ArchivioBlocchi archivio, Blocco bloccoSelezionato)
        {
            // Both forms are assigned inside the matching case and are used nowhere after the
            // switch, so an unmatched category leaves them null without dereferencing them.
            FrmVDraw archivioProgramma = null;
            FrmVDraw archivioUtente = null;

            // **********************************
            // SALVO IL BLOCCO IN ARCHIVIO UTENTE
            // **********************************
            switch (tipoArchio)
            {
                // **********************************
                // IMPIANTI ELETTRICI
                // **********************************
                case TipoArchivio.ELETTRICO:
                    {
                        // The block is taken only from the program archive. When the name is
                        // missing there, blocco is null and the Clone call below throws.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaElettrico();
                        vdBlock blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);

                        // The user form is fetched only after the program lookup. It receives the
                        // clone and is the one saved to disk.
                        archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteElettrico();
                        // The clone is made against the program document, then added to the user
                        // archive's block collection before the save, so the file written here
                        // contains the new block.
                        archivioUtente.VDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(archivioProgramma.VDraw.ActiveDocument) as vdBlock);
                        // SaveAs writes the whole user drawing, with every block it currently
                        // holds, to the category's fixed VDCL path from PathManagerArchivioUtente.
                        // The drawing is written before the XML, so a failing XML save still
                        // leaves the drawing on disk with the new block.
                        archivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteElettricoVDCL);
                        // archivio is written exactly as passed in. This method never adds
                        // bloccoSelezionato to it, so any entry for the new block must already be
                        // in archivio when the method is called.
                        bool res = ArchivioBlocchiStream.Save(archivio, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteElettricoXML);
                    }
                    break;

                // *************
                // GAS
                // *************
                case TipoArchivio.GAS:
                    {
                        // Gas: the program gas archive is the source, and the user gas archive and
                        // gas paths are the target.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaGas();
                        vdBlock blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);

                        archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteGas();
                        // Same order as the electrical case: add the clone first, then save the
                        // drawing and XML. The save results are not checked.
                        archivioUtente.VDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(archivioProgramma.VDraw.ActiveDocument) as vdBlock);
                        bool res = archivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteGasVDCL);
                        bool res2 = ArchivioBlocchiStream.Save(archivio, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteGasXML);
                    }
                    break;
                
                // **********************************
                // IDRAULICO
                // **********************************
                case TipoArchivio.IDRAULICO:
                    {
                        // Plumbing: the program plumbing archive is the source, and the user
                        // plumbing archive and plumbing paths are the target.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaIdraulico();
                        vdBlock blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);

                        archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteIdraulico();
                        // Same order as the electrical case. The XML save result is discarded.
                        archivioUtente.VDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(archivioProgramma.VDraw.ActiveDocument) as vdBlock);
                        bool res = archivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteIdraulicoVDCL);
                        ArchivioBlocchiStream.Save(archivio, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteIdraulicoXML);
                    }
                    break;

                // **********************************
                // ARCHITETTONICO
                // **********************************
                case TipoArchivio.ARCHITETTONICO:
                    {
                        // Architectural: the program archive is the source, and the user archive
                        // and architectural paths are the target.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaArchitettonico();
                        vdBlock blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);

                        archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteArchitettonico();
                        // Same order as the electrical case.
                        archivioUtente.VDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(archivioProgramma.VDraw.ActiveDocument) as vdBlock);
                        archivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteArchitettonicoVDCL);
                        bool res = ArchivioBlocchiStream.Save(archivio, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteArchitettonicoXML);
                    }
                    break;
                // **********************************
                // ANTINCENDIO
                // **********************************
                case TipoArchivio.ANTINCENDIO:
                    {
                        // Fire safety: the program archive is the source, and the user archive and
                        // fire-safety paths are the target.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaAntincendio();
                        vdBlock blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);

                        archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteAntincendio();
                        // Same order as the electrical case.
                        archivioUtente.VDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(archivioProgramma.VDraw.ActiveDocument) as vdBlock);
                        bool res1 = archivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteAntincendioVDCL);
                        bool res2 = ArchivioBlocchiStream.Save(archivio, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteAntincendioXML);
                    }
                    break;
                // **********************************
                // NON_INDICATO
                // **********************************
                case TipoArchivio.NON_INDICATO:
                    // NON_INDICATO, and any value without a case such as TUTTI, saves and copies
                    // nothing.
                    break;


            }
        }

        // ***************************************************************************** //
        public void SaveArchivioDocumento(Documento documento, TipoArchivio tipoArchio, ArchivioBlocchi archivio, Blocco bloccoSelezionato)
        {
            // All four locals are declared outside the switch because the copy after it needs the
            // block and the forms chosen by the matching case.
            FrmVDraw archivioProgramma = null;
            FrmVDraw archivioUtente = null;
            // archivioDocumento receives the clone. Unlike SaveArchivioUtente, this method calls
            // no SaveAs and writes no XML, so the copy is not written to disk here.
            FrmVDraw archivioDocumento = null;
            vdBlock blocco = null;

            // **********************************
            // SALVO IL BLOCCO IN ARCHIVIO DOCUMENTO
            // **********************************
            switch (tipoArchio)
            {
                // **********************************
                // IMPIANTI ELETTRICI
                // **********************************
                case TipoArchivio.ELETTRICO:
                    {
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaElettrico();                        
                        // The program archive is tried first, so a user block with the same name
                        // is never the one copied.
                        blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        // The user archive is read only as a fallback, so archivioUtente is
                        // assigned only when the program archive lacks NomeBlocco. This
                        // program-then-user order is the reverse of GetArchivioSelezionato. The
                        // document archive is not checked for an existing block of that name
                        // first.
                        if(blocco == null)
                        {
                            archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteElettrico();
                            blocco = archivioUtente.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }

                        // The target form is fetched even when neither archive had the block.
                        // documento picks which document archive will receive the clone.
                        archivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoElettrico(documento);
                      
                        
                    }
                    break;

                // *************
                // GAS
                // *************
                case TipoArchivio.GAS:
                    {
                        // Gas follows the electrical steps with its own program, user and document
                        // forms.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaGas();
                        blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        if(blocco == null)
                        {
                            archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteGas();
                            blocco = archivioUtente.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }                          

                        archivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoGas(documento);                       
                    }
                    break;

                // **********************************
                // IDRAULICO
                // **********************************
                case TipoArchivio.IDRAULICO:
                    {
                        // Plumbing follows the electrical steps with the Idraulico forms.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaIdraulico();
                        blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        if(blocco == null)
                        {
                            archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteIdraulico();
                            blocco = archivioUtente.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }

                        archivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoIdraulico(documento);

                       
                    }
                    break;

                // **********************************
                // ARCHITETTONICO
                // **********************************
                case TipoArchivio.ARCHITETTONICO:
                    {
                        // Architectural follows the electrical steps with the Architettonico
                        // forms.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaArchitettonico();
                        blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        if (blocco == null)
                        {
                            archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteArchitettonico();
                            blocco = archivioUtente.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }

                        archivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoArchitettonico(documento);
                    }
                    break;

                // **********************************
                // ANTINCENDIO
                // **********************************
                case TipoArchivio.ANTINCENDIO:
                    {
                        // Fire safety follows the electrical steps with the Antincendio forms.
                        archivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaAntincendio();
                        blocco = archivioProgramma.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        if (blocco == null)
                        {
                            archivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteAntincendio();
                            blocco = archivioUtente.VDraw.ActiveDocument.Blocks.FindName(bloccoSelezionato.NomeBlocco);
                        }

                        archivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoAntincendio(documento);
                    }

                    break;
                // **********************************
                // NON_INDICATO
                // **********************************
                case TipoArchivio.NON_INDICATO:
                    // Here every form stays null. The copy after the switch is skipped only
                    // because blocco is also still null.
                    break;
            }

            // The copy is skipped when neither archive has the name, or when the category has no
            // case, since blocco stays null. archivioProgramma is passed to Clone even when the
            // block came from the user archive.
            if (blocco != null)
                archivioDocumento.VDraw.ActiveDocument.Blocks.AddItem(blocco.Clone(archivioProgramma.VDraw.ActiveDocument) as vdBlock);
        }
    }
}
