/*
 * Keeps an in-memory, sorted list of producer archives loaded from the .aprs files in the user,
 * electrical and thermo-sanitary material folders, and creates, renames, duplicates, deletes and
 * fills those archives with material rows. Initialize must run before any member that reads the
 * list, and Closedown saves every archive flagged as modified. Every insertion goes through
 * GetIndex, so the list stays in ArchivioProduttore.CompareTo order across all sectors. Material
 * rows come from three sources: the first worksheet of an Excel file (code, description and brand
 * in the first three columns), an xpwe file read by DCFHelper, or dcf files that the PriMus
 * component converts to xpwe. All rows are written through DBContext into the archive file. The
 * bulk conversion methods only write files on disk and do not add the new archives to the list.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Extensions;
using Microsoft.EntityFrameworkCore;
using PriMusOcx;
using Praticus.Archivi.Common;
using Praticus.Archivi.Language;
using Praticus.Archivi.Models;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Global;
using SolFS5Net;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Praticus.Views;
using IArchivioProduttore = Praticus.Archivi.Common.IArchivioProduttore;

namespace Praticus.Archivi.Biz
{
    /// <summary>
    /// Gestisce l'elenco degli ArchiviProduttori
    /// </summary>
    public class ArchiviProduttoreManager : ArchiviManagerBase
    {
        #region mermbri privati

        /// <summary>
        /// Kept sorted by every insertion in this class; it stays null until Initialize runs
        /// LoadArchivi, so members that read it need Initialize first.
        /// </summary>
        private List<IArchivioProduttore> archivi;

        #endregion

        #region costruttori

        /// <summary>
        /// Constructor
        /// </summary>
        public ArchiviProduttoreManager(string nomeArchivioDefault)
        {
            // Only stores the default name; nothing is loaded until Initialize.
            this.nomeArchivioDefault = nomeArchivioDefault;
        }

        #endregion

        #region metodi pubblici

        /// <summary>
        /// Inizializzazione dell'module
        /// </summary>
        public void Initialize()
        {
            // Builds a new list from disk on each call and replaces the previous one, so objects
            // held only in the old list are dropped.
            LoadArchivi();
        }

        /// <summary>
        /// Chiusura dell'module
        /// </summary>
        public void Closedown()
        {
            // Covers the case where Initialize never ran and the list is still null.
            if (Archivi != null)
            {
                foreach (var archivio in Archivi)
                {
                    // salva se ci sono nuovi inserimenti
                    if (archivio.IsModified)
                        archivio.Save();
                }
            }
        }

        /// <summary>
        /// Elenco degli archivi produttori
        /// </summary>
        public List<IArchivioProduttore> Archivi
        {
            // Returns the live list, not a copy; an insert made directly into it skips GetIndex
            // and so is not placed in sorted order.
            get { return archivi; }
        }

        private string nomeArchivioDefault = string.Empty;
        /// <summary>
        /// Nome dell'archivio di default
        /// </summary>
        public string NomeArchivioDefault
        {
            get
            {
                return nomeArchivioDefault;
            }
            set
            {
                nomeArchivioDefault = value;
            }
        }

        /// <summary>
        /// Controlla se esista già un archivio con il nome specificato
        /// </summary>
        public bool EsisteArchivioProduttore(string nomeArchivio)
        {
            // The match is ordinal and case-insensitive, so "Alfa" and "ALFA" count as the same
            // archive; DuplicaArchivio instead compares names with ==.
            return archivi.Exists(x => x.Nome.Equals(nomeArchivio, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns elenco whose name is specified 
        /// </summary>
        public IArchivioDiRicerca GetArchivioDiRicerca(string nomeArchivio, DocumentoBase baseDocument = null)
        {
            // Takes the first case-insensitive name match; when nothing matches, the
            // null-conditional operator below returns null instead of throwing.
            var archivio = archivi.Find(x => x.Nome.Equals(nomeArchivio, StringComparison.OrdinalIgnoreCase));

            return archivio?.Archivio;
        }

        /// <summary>
        /// Returns list of ArchiviProduttori
        /// </summary>
        public List<string> GetArchiviProduttori()
        {
            var nomiArchivi = new List<string>();
            // Names come out in list order, which is the CompareTo order kept by GetIndex.
            archivi.ForEach(archivio => nomiArchivi.Add(archivio.Nome));
            return nomiArchivi;
        }

        /// <summary>
        /// Returns i MaterialeGenerico ArchiviProduttori
        /// </summary>
        public List<string> GetArchiviProduttoriMaterialeGenerico()
        {
            var nomiArchivi = new List<string>();
            // Every entry this class inserts is an ArchivioProduttore, so the cast holds for those
            // entries; another IArchivioProduttore type added through Archivi would throw
            // InvalidCastException here.
            archivi.FindAll(archivio => ((ArchivioProduttore)archivio).HaMaterialeGenerico).ForEach(archivio => nomiArchivi.Add(archivio.Nome));
            return nomiArchivi;
        }

        /// <summary>
        /// Aggiunge un nuovo archivio produttore
        /// </summary>
        /// <returns>index inserimento</returns>
        public int AggiungiArchivio(IArchivioProduttoreView archivioProduttoreView)
        {
            // The view supplies the user's data, and the new archive is always placed in the user
            // sector.
            var archivioProduttore = new ArchivioProduttore(archivioProduttoreView, SettoriArchivioProduttore.UTENTE);
            // The constructor has already read the stored name and type, so the index follows them.
            var index = GetIndex(archivioProduttore);
            
            // carica tipoArchivio e sigla
            archivioProduttore.LoadInfo();

            // aggiunge
            archivi.Insert(index, archivioProduttore);

            return index;
        }

        /// <summary>
        /// Aggiunge un nuovo archivio produttore da un excel
        /// </summary>
        /// <returns>index inserimento</returns>
        public int AggiungiArchivioDaExcel(IArchivioProduttoreView archivioProduttoreView, string excelFilePath)
        {
            // If opening the workbook, writing the database or loading the info throws, the error
            // is logged, -1 is returned and nothing is added to the list.
            try
            {
                // Created first so that its FilePath names the database file the rows are written
                // into.
                var archivioProduttore = new ArchivioProduttore(archivioProduttoreView, SettoriArchivioProduttore.UTENTE);

                // apre il db
                using (var dbContext = new DBContext(archivioProduttore.FilePath))
                {
                    // rimpiazza DCFHelper.ImportVoceElencoPrezzi: legge il file excel
                    using (FileStream fs = new FileStream(excelFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        Workbook workbook = new Workbook();
                        bool opened = workbook.LoadDocument((Stream)fs);
                        // Only the first worksheet is read, and the top row of its used range is
                        // treated as a header.
                        Worksheet worksheet = workbook.Worksheets[0];
                        CellRange usedRange = worksheet.GetUsedRange();

                        // verifica che il file non sia vuoto
                        if ((usedRange != null) && (usedRange.RowCount >= 2))
                        {
                            // Indexes are zero-based and the loop starts one row below the top of
                            // the used range. For example, a used range covering rows 0 to 5 reads
                            // rows 1 to 5.
                            var minRow = (int)usedRange.TopRowIndex;
                            var maxRow = (int)usedRange.BottomRowIndex;

                            // legge dalla 2° alla prima riga vuota
                            for (int rowIndex = minRow + 1; rowIndex <= maxRow; rowIndex = rowIndex + 1)
                            {
                                // The cap applies to the absolute row index, so no row at index
                                // 10000 or beyond is read, wherever the used range starts.
                                if (rowIndex >= 10000)
                                    // exit limit control 
                                    break;

                                // Columns A, B and C hold code, description and brand; null cells
                                // become empty strings and all text is trimmed.
                                var codice = worksheet.Cells[rowIndex, 0].Value?.ToString()?.Trim() ?? string.Empty;
                                var descrizione = worksheet.Cells[rowIndex, 1].Value?.ToString()?.Trim() ?? string.Empty;
                                var marca = worksheet.Cells[rowIndex, 2].Value?.ToString()?.Trim() ?? string.Empty;

                                // A row with no code is skipped and reading goes on to the next
                                // row, so blank rows in the middle do not end the import.
                                if (string.IsNullOrEmpty(codice))
                                    continue;

                                // Each row gets a new GUID as Id; Serie and Modello are set to "-"
                                // and Marchiatura is left empty.
                                var materiale = new MaterialeGenericoRow() { Id = Guid.NewGuid().ToString(), Codice = codice, Descrizione = descrizione, Marca = marca, Serie = "-", Modello = "-", Marchiatura = string.Empty };
                                var materialeInputRow = dbContext.MaterialeGenerico.Add(materiale);
                            }
                        }
                    }

                    // save the changes
                    var count = dbContext.SaveChanges();

                    // Salva TipoArchivio e Sigla
                    var versione = dbContext.Versione.FirstOrDefault();
                    // The Versione row is changed only after the materials are saved, and it needs
                    // a second SaveChanges; LoadInfo below reads back the TipoArchivio and Sigla
                    // stored here.
                    versione.TipoArchivio = 2;
                    versione.Sigla = archivioProduttoreView.Sigla;
                    // Both saves happen inside the using block, so the database is closed before
                    // GetIndex and LoadInfo read the archive.
                    var count1 = dbContext.SaveChanges();
                }

                // determina l'index di inserimento
                var index = GetIndex(archivioProduttore);

                // carica tipoArchivio e sigla
                archivioProduttore.LoadInfo();

                // aggiunge
                archivi.Insert(index, archivioProduttore);

                return index;
            }
            catch (Exception ex)
            {
                ex.LogError();
                return -1;
            }
        }

        /// <summary>
        /// Modifica un archivio produttore
        /// </summary>
        /// <returns>index inserimento</returns>
        public int ModificaArchivio(IArchivioProduttore archivioProduttore, IArchivioProduttoreView archivioProduttoreView)
        {
            // When the view is unchanged, -1 is returned and neither the file nor the list is
            // touched.
            if (archivioProduttoreView.IsModified)
            {
                // The old path is built from the user materials folder and the archive's current
                // FileName.
                var oldFilePath = Path.Combine(PathManager.FolderPathArchiviMaterialiUtente, archivioProduttore.FileName);
                // The new path is the view's FullName plus ".aprs"; for example, FullName
                // "Alfa_2016" gives "Alfa_2016.aprs" in the user folder.
                var newFilePath = Path.Combine(PathManager.FolderPathArchiviMaterialiUtente, archivioProduttoreView.FullName) + ".aprs";

                ((ArchivioProduttore)archivioProduttore).Nome = archivioProduttoreView.Nome;
                ((ArchivioProduttore)archivioProduttore).Descrizione = archivioProduttoreView.Descrizione;
                ((ArchivioProduttore)archivioProduttore).Sigla = archivioProduttoreView.Sigla;
                ((ArchivioProduttore)archivioProduttore).Versione = archivioProduttoreView.Versione;
                ((ArchivioProduttore)archivioProduttore).Revisione = archivioProduttoreView.Revisione;
                ((ArchivioProduttore)archivioProduttore).SaveInfo();

                // lo rimuove
                archivi.Remove(archivioProduttore);

                // modifica il nome del file se il nome dell'archivio è cambiato
                if (oldFilePath != newFilePath)
                {
                    // SaveInfo ran before the removal and the move, so the new data is written
                    // under the old path and moves with the file. File.Move throws if the target
                    // already exists, and this method does not catch that exception.
                    File.Move(oldFilePath, newFilePath);
                    // The delete is skipped when the paths differ only in letter case, because on
                    // a case-insensitive file system both paths name the file that was just moved.
                    if (!string.Equals(oldFilePath, newFilePath, StringComparison.OrdinalIgnoreCase))
                        File.Delete(oldFilePath);
                }

                // determina la nuova posizione
                var nuovoArchivioProduttore = new ArchivioProduttore(Path.GetFileName(newFilePath), ((ArchivioProduttore)archivioProduttore).SettoreArchivioProduttore);
                // A new object is built from the renamed file and the old sector and placed by
                // GetIndex. The instance passed in stays out of the list, so callers must use the
                // returned index.
                var index = GetIndex(nuovoArchivioProduttore);

                // aggiunge
                archivi.Insert(index, nuovoArchivioProduttore);

                return index;
            }
            else
            {
                // nessuna modifica
                return -1;
            }
        }

        /// <summary>
        /// Elimina un archivio e il corrispondente file
        /// </summary>
        /// <returns>esito dell'eliminazione</returns>
        public bool EliminaArchivio(IArchivioProduttore archivioProduttore)
        {
            // An archive that is not in the list returns false and the disk is not touched.
            if (archivi.Contains(archivioProduttore))
            {
                var fileInfo = new FileInfo(archivioProduttore.FilePath);
                // prova a cancellare il file
                try
                {
                    // The file is deleted first and the list entry is removed only after that
                    // succeeds, so a failed delete leaves the list unchanged. FileInfo.Delete does
                    // nothing when the file is missing, so that case still returns true.
                    fileInfo.Delete();
                    // ok rimuove l'archivio dall'elenco
                    var result = archivi.Remove(archivioProduttore);
                    return true;
                }
                catch(Exception ex)
                {
                    ex.LogError();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Duplica un archivio produttore
        /// </summary>
        /// <returns>index inserimento</returns>
        public int DuplicaArchivio(IArchivioProduttore archivioProduttoreOrigine, IArchivioProduttoreView archivioProduttoreView)
        {
            // The origin is found by case-sensitive name equality, outside the try block;
            // SingleOrDefault expects at most one archive with that name.
            if (archivi.SingleOrDefault(x => x.Nome == archivioProduttoreOrigine.Nome) != null)
            {
                try
                {
                    // The copy goes to the user folder under the view's FullName, whatever sector
                    // the origin belongs to.
                    var newFilePath = Path.Combine(PathManager.FolderPathArchiviMaterialiUtente, archivioProduttoreView.FullName + ".aprs");

                    // File.Copy does not overwrite; if the target exists it throws, the error is
                    // logged and -1 is returned with the list unchanged.
                    File.Copy(archivioProduttoreOrigine.FilePath, newFilePath);

                    // The duplicate always belongs to the user sector; the view's values replace
                    // the copied name, description, sigla, version and revision.
                    var archivioProduttore = new ArchivioProduttore(Path.GetFileName(newFilePath), SettoriArchivioProduttore.UTENTE)
                    {
                        Nome = archivioProduttoreView.Nome,
                        Descrizione = archivioProduttoreView.Descrizione,
                        Sigla = archivioProduttoreView.Sigla,
                        Versione = archivioProduttoreView.Versione,
                        Revisione = archivioProduttoreView.Revisione,
                        TipoDocumento = TipoDocumentoDCF.ArchivioProduttore
                    };

                    archivioProduttore.TipoDocumento = TipoDocumentoDCF.ArchivioProduttore;
                    // Writes the properties set above into the copied file before the archive is
                    // placed in the list.
                    archivioProduttore.SaveInfo();

                    var index = GetIndex(archivioProduttore);

                    archivi.Insert(index, archivioProduttore);

                    return index;
                }
                catch(Exception ex)
                {
                    ex.LogError();
                    return -1;
                }
            }
            else
            {
                // An origin name that is not in the list returns -1 and nothing is copied.
                return -1;
            }
        }

        /// <summary>
        /// Determina l'index di inserimento di un
        /// archivio produttore specificato
        /// </summary>
        public int GetIndex(ArchivioProduttore archivioProduttore)
        {
            // Linear scan that returns the position of the first entry the new archive compares
            // equal to or below, so the new archive goes before it. Example: with list [A, C] and
            // new B, B against A gives 1 and B against C gives -1, so the index is 1 and the list
            // becomes [A, B, C]. If no entry qualifies the archive goes last, and an empty list
            // gives 0.
            for (int index = 0; index < archivi.Count; index++)
            {
                var result = archivioProduttore.CompareTo(archivi.ElementAt(index));
                if (result == 0 || result == -1)
                    return index;
            }

            // in ultima posizione
            return archivi.Count;
        }

        #endregion

        #region metodi privati

        /// <summary>
        /// Carica gli archivi produttori dalle cartelle dei materiali
        /// </summary>
        private void LoadArchivi()
        {
            // istanzia
            try
            {
                // The list is created before anything can fail, so after an exception it is empty
                // or partly filled, but never null.
                archivi = new List<IArchivioProduttore>();

                // crea le cartelle se non esistono
                if (!Directory.Exists(PathManager.FolderPathArchiviMateriali))
                    Directory.CreateDirectory(PathManager.FolderPathArchiviMateriali);

                // Each sector folder is created when missing, so the scans below find an empty
                // folder instead of throwing on a first run.
                if (!Directory.Exists(PathManager.FolderPathArchiviMaterialiUtente))
                    Directory.CreateDirectory(PathManager.FolderPathArchiviMaterialiUtente);

                if (!Directory.Exists(PathManager.FolderPathArchiviMaterialiElettrici))
                    Directory.CreateDirectory(PathManager.FolderPathArchiviMaterialiElettrici);

                if (!Directory.Exists(PathManager.FolderPathArchiviMaterialiTermosanitati))
                    Directory.CreateDirectory(PathManager.FolderPathArchiviMaterialiTermosanitati);

                // Utente
                var elencoArchiviUtente = new DirectoryInfo(PathManager.FolderPathArchiviMaterialiUtente).GetFiles("*.aprs");

                // Elettrici
                var elencoArchiviElettrici = new DirectoryInfo(PathManager.FolderPathArchiviMaterialiElettrici).GetFiles("*.aprs");

                // Termosanitari
                var elencoArchiviTermosanitari = new DirectoryInfo(PathManager.FolderPathArchiviMaterialiTermosanitati).GetFiles("*.aprs");
                

                // carica archivi produttori utente
                LoadArchivi(elencoArchiviUtente, SettoriArchivioProduttore.UTENTE);

                // carica archivi produttori elettrici
                LoadArchivi(elencoArchiviElettrici, SettoriArchivioProduttore.ELETTRICO);

                // carica archivi produttori termosanitari
                LoadArchivi(elencoArchiviTermosanitari, SettoriArchivioProduttore.TERMOIDRAULICO);


            }
            catch (Exception ex)
            {
                // Folder errors end here: the error is logged, the user is warned about the path,
                // and the list keeps whatever was already loaded.
                ex.LogError();

                // info path corretto
                Global.Core.ManageMessage.Warning(ResArchivioProduttoreManager.ArchivioPathErrato, false);
            }
        }

        /// <summary>
        /// Carica gli ArchiviProduttori
        /// </summary>
        private void LoadArchivi(FileInfo[] elencoFileArchivi, SettoriArchivioProduttore settore)
        {
            // Called once per sector (user, then electrical, then thermo-sanitary). Each file is
            // inserted at its sorted place, so one list mixes all sectors in CompareTo order.
            foreach (var informazioniArchivio in elencoFileArchivi)
            {
                try
                {
                    // If the constructor throws on a file, that file is skipped with a warning
                    // that carries the exception message, and the remaining files still load.
                    var archivioProduttore = new ArchivioProduttore(informazioniArchivio.Name, settore);

                    // lo aggiunge
                    archivi.Insert(GetIndex(archivioProduttore), archivioProduttore);
                }
                catch (Exception ex)
                {
                    ex.LogError();

                    Global.Core.ManageMessage.Warning(String.Format(ResArchivioProduttoreManager.ArchivioCorrotto, ex.Message), false);
                }
            }
        }


        /// <summary>
        /// Autorizza l'uso del componente PriMus
        /// </summary>
        private void AutorizzaOcx(PriMusX priMusDCF, int x)
        {
            // Shifts every character of each string by x code points before passing it to the
            // component; ArchiviProduttoriDaDcf passes 0, so the text is used as written.
            var c = "LICENSE_NAME_PLACEHOLDER".Select(ch => (char)(ch + x)).ToArray();
            var AssemblyName = new string(c);

            c = "LICENSE_KEY_PLACEHOLDER".Select(ch => (char)(ch + x)).ToArray();
            var SN = new string(c);

            // autorizza il componente
            ((IPriMusX)priMusDCF).SonoAutorizzatoAllUso(AssemblyName, SN);
        }

        /// <summary>
        /// Debug: da chiamare nel pratico
        /// </summary>
        public void ArchiviProduttoriDaExcel(string folderPath, SettoriArchivioProduttore settore)
        {
            // Errors on a single file are logged with its full name and the loop moves on; the
            // outer catch covers only listing the folder, for example a missing directory.
            try
            {
                // processa gli excel
                var elencoExcel = new DirectoryInfo(folderPath).GetFiles("*.xlsx");
                foreach (var excel in elencoExcel)
                {
                    try
                    {
                        ArchivioProduttoreDaExcel(excel.FullName, settore);
                    }
                    catch (Exception ex)
                    {
                        ex.LogError($"errore su fileName: {excel.FullName}");
                    }
                }
            }
            catch (Exception ex)
            {
                ex.LogError();
            }
        }

        /// <summary>
        /// Debug: da chiamare nel pratico
        /// </summary>
        public void ArchivioProduttoreDaExcel(string filePath, SettoriArchivioProduttore settore)
        {
            // Stays false when no row has a code, and in that case the Versione row is left as it
            // is. The archive produced here is written to disk only and is not inserted into the
            // list.
            var daCreare = false;
            var sigla = string.Empty;

            // processa tutti i voce gialla del documento/excel
            var dcfHelper = new DCFHelper();
            dcfHelper.MaterialiPratica = new List<MaterialePratica>();

            // crea l'elenco prizzi view
            var fileName = Path.GetFileName(filePath);
            // The name, description, version and revision come from the file name, following the
            // rules in CreateArchivioProduttoreView.
            var archivioProduttoreView = CreateArchivioProduttoreView(fileName);

            // definisce il fullpath dell'input file
            var dbFilePath = ArchivioProduttore.GetDbFilePathFromName(fileName, settore);

            // restituisce l'archivio
            var archivioProduttore = new ArchivioProduttore(archivioProduttoreView, settore);

            // apre il db
            using (var dbContext = new DBContext(archivioProduttore.FilePath))
            {
                // rimpiazza DCFHelper.ImportVoceElencoPrezzi: legge il file excel
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    Workbook workbook = new Workbook();
                    bool opened = workbook.LoadDocument((Stream)fs);
                    // Reads rows the same way as AggiungiArchivioDaExcel: first worksheet, header
                    // row skipped, rows without a code skipped, and row index capped below 10000.
                    Worksheet worksheet = workbook.Worksheets[0];
                    CellRange usedRange = worksheet.GetUsedRange();

                    // verifica che il file non sia vuoto
                    if ((usedRange != null) && (usedRange.RowCount >= 2))
                    {
                        var minRow = (int)usedRange.TopRowIndex;
                        var maxRow = (int)usedRange.BottomRowIndex;

                        // legge dalla 2° alla prima riga vuota
                        for (int rowIndex = minRow + 1; rowIndex <= maxRow; rowIndex = rowIndex + 1)
                        {
                            if (rowIndex >= 10000)
                                // exit limit control 
                                break;

                            var codice = worksheet.Cells[rowIndex, 0].Value?.ToString()?.Trim() ?? string.Empty;
                            var descrizione = worksheet.Cells[rowIndex, 1].Value?.ToString()?.Trim() ?? string.Empty;
                            var marca = worksheet.Cells[rowIndex, 2].Value?.ToString()?.Trim() ?? string.Empty;

                            if (string.IsNullOrEmpty(codice))
                                continue;

                            // Here the Id comes from the MaterialePratica object rather than from
                            // a new GUID, and the brand comes from column C.
                            MaterialePratica materialePratica = new MaterialePratica("10.00b") { Codice = codice, Descrizione = descrizione, Marca = marca };
                            var materiale = new MaterialeGenericoRow() { Id = materialePratica.Id, Codice = materialePratica.Codice, Descrizione = materialePratica.Descrizione, Marca = materialePratica.Marca, Serie = "-", Modello = "-", Marchiatura = string.Empty };
                            var materialeInputRow = dbContext.MaterialeGenerico.Add(materiale);
                            
                            daCreare = true;
                        }
                    }
                }

                // save the changes
                dbContext.SaveChanges();

                // aggiorna il flag TipoArchivio
                if (daCreare)
                {
                    // Runs only after at least one row was added; sigla is still empty at this
                    // point, so an empty Sigla is stored.
                    var versione = dbContext.Versione.FirstOrDefault();
                    versione.TipoArchivio = 1;
                    versione.Sigla = sigla;

                    // save the changes
                    var count = dbContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Debug: da chiamare nel pratico
        /// </summary>
        public void ArchiviProduttoriDaDcf(string folderPath, SettoriArchivioProduttore settore)
        {
            // The outer catch covers listing the folder and creating the component; conversion
            // errors for each file are caught inside the loop.
            try
            {
                // processa i dcf
                var elenco = new DirectoryInfo(folderPath).GetFiles("*.dcf");

                // free memory
                GC.Collect();
                // A full collection runs before the component is created and again before each
                // file.
                GC.WaitForPendingFinalizers();

                // One component instance handles every file and is closed once after the loop.
                var priMusDCF = new PriMusX();

                foreach (var dcf in elenco)
                {
                    // autorizza l'ocx
                    this.AutorizzaOcx(priMusDCF, 0);

                    // libera la memoria
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    // converte l'archivio
                    var priMusXMain = ((IPriMusX)priMusDCF).GetPriMusXMain();

                    // nome file
                    var xpweFilePath = dcf.FullName.Substring(0, dcf.FullName.Length - 4) + ".xpwe";

                    // esiste già?
                    if (File.Exists(xpweFilePath))
                    {
                        // The output path replaces the four-character ".dcf" ending with ".xpwe",
                        // so "Alfa_2016.dcf" becomes "Alfa_2016.xpwe" in the same folder; any
                        // existing file with that name is deleted before conversion.
                        File.Delete(xpweFilePath);
                    }

                    // lo converte
                    try
                    {
                        // Conversion and import share one try block, so a file that fails is
                        // logged by name and the next file is still processed.
                        priMusXMain.ConvertiDoc(dcf.FullName, xpweFilePath);

                        // converte l'xpwe in archivio produttore
                        ArchivioProduttoreDaXpwe(xpweFilePath, settore);
                    }
                    catch (Exception ex)
                    {
                        ex.LogError($"errore su fileName: {dcf.FullName}");
                    }
                }

                // chiude l'ocx
                ((IPriMusX)priMusDCF).CloseOcx();
                priMusDCF = null;
            }
            catch (Exception ex)
            {
                ex.LogError();
            }
        }

        /// <summary>
        /// Crea un ArchivioProduttore da un file xpwe di input
        /// </summary>
        public void ArchivioProduttoreDaXpwe(string filePath, SettoriArchivioProduttore settore)
        {
            // Set as soon as any item is imported; the Versione row is updated only in that case.
            var daCreare = false;
            var sigla = string.Empty;

            // processa tutti i voce gialla del documento/xpwe
            var dcfHelper = new DCFHelper();
            dcfHelper.MaterialiPratica = new List<MaterialePratica>();
            // The loop below reads dcfHelper.MaterialiPratica after this import, starting from the
            // empty list assigned just above.
            dcfHelper.ImportVoceElencoPrezzi(filePath);

            // crea l'elenco prizzi view
            var fileName = Path.GetFileName(filePath);
            // The xpwe file name supplies the name, version and revision, and the archive file is
            // then created from that view in the given sector.
            var archivioProduttoreView = CreateArchivioProduttoreView(fileName);

            // definisce il fullpath dell'input file
            var dbFilePath = ArchivioProduttore.GetDbFilePathFromName(archivioProduttoreView.FullName, settore);

            // restituisce l'archivio
            var archivioProduttore = new ArchivioProduttore(archivioProduttoreView, settore);

            // apre il db
            using (var dbContext = new DBContext(archivioProduttore.FilePath))
            {
                // processa tutti i voce gialla del documento
                foreach (var materialePratica in dcfHelper.MaterialiPratica)
                {
                    // Marca is set to the archive name taken from the file name, not to a value
                    // read from each item; the Id is the item's own.
                    var materiale = new MaterialeGenericoRow() { Id = materialePratica.Id, Codice = materialePratica.Codice, Descrizione = materialePratica.Descrizione, Marca = archivioProduttoreView.Nome, Serie = "-", Modello = "-", Marchiatura = string.Empty };
                    dbContext.MaterialeGenerico.Add(materiale);
                    daCreare = true;
                }

                // save the changes
                var count = dbContext.SaveChanges();

                // libera la memoria
                GC.Collect();
                GC.WaitForFullGCComplete();

                // aggiorna il flag TipoArchivio
                if (daCreare)
                {
                    // The same Versione update as in ArchivioProduttoreDaExcel: TipoArchivio 1 and
                    // an empty sigla.
                    var versione = dbContext.Versione.FirstOrDefault();
                    versione.TipoArchivio = 1;
                    versione.Sigla = sigla;

                    // save the changes
                    var count1 = dbContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Crea un ArchivioProduttoreView di input da un excel
        /// </summary>
        private IArchivioProduttoreView CreateArchivioProduttoreView(string fileName)
        {
            // Starts from a blank view whose Versione defaults to "2004"; that default remains
            // when the name has no four-digit year or when nothing matches at all.
            var archivioProduttoreView = new ArchivioProduttoreView();

            // default valore
            archivioProduttoreView.Versione = "2004";

            // https://regex101.com/r/NeHP8V/9
            string patternElencoDefault = "((.*)_([0-9]{2})_([0-9]{2})_([0-9]{4})|(.*)_([0-9]{1,2})_([0-9]{4})|(.*)_{0,1}([0-9]{4})_(.*)|(.*)_([0-9]{4})|(.*)([0-9]{4})|(.*))\\.(xpwe|xlsx)";

            // costrutto di una regular expression
            Regex regex = new Regex(patternElencoDefault, RegexOptions.IgnoreCase);

            // The pattern tries six alternatives from left to right, each followed by ".xpwe" or
            // ".xlsx". Groups 2-5 match name_dd_dd_yyyy, groups 6-8 name_d(d)_yyyy, groups 9-11
            // name_yyyy_rest, groups 12-13 name_yyyy, groups 14-15 a name followed directly by
            // yyyy, and group 16 a plain name. Example: "Lis Alfa_05_2016.xlsx" fails the first
            // alternative and matches the second, giving group 6 "Lis Alfa", group 7 "05" and
            // group 8 "2016".
            MatchCollection matches = regex.Matches(fileName);

            // A file with any other extension produces no match, so the loop body never runs and
            // no warning is shown.
            foreach (Match match in matches)
            {
                // V 2016 RIS_2016.xpwe
                if (!string.IsNullOrEmpty(match.Groups[16].Value))
                {
                    archivioProduttoreView.Nome = DepuraNome(match.Groups[16].Value);
                    archivioProduttoreView.Descrizione = archivioProduttoreView.Nome;
                }
                // 225 2016 costo leggero_2016
                else if (!string.IsNullOrEmpty(match.Groups[14].Value))
                {
                    // A name followed directly by a year: "Alfa2016.xlsx" gives Nome "Alfa" and
                    // Versione "2016".
                    archivioProduttoreView.Nome = DepuraNome(match.Groups[14].Value);
                    archivioProduttoreView.Descrizione = archivioProduttoreView.Nome;
                    archivioProduttoreView.Versione = match.Groups[15].Value;
                }
                // V 2016 RIS_2016.xpwe
                else if (!string.IsNullOrEmpty(match.Groups[12].Value))
                {
                    // For example, "Alfa_2016.xpwe" gives Nome "Alfa" and Versione "2016".
                    archivioProduttoreView.Nome = DepuraNome(match.Groups[12].Value);
                    archivioProduttoreView.Descrizione = archivioProduttoreView.Nome;
                    archivioProduttoreView.Versione = match.Groups[13].Value;
                }
                // V 2016 RIS_2016.xpwe
                else if (!string.IsNullOrEmpty(match.Groups[9].Value))
                {
                    // For example, in "Alfa_2016_B.xlsx" the greedy group 9 takes "Alfa_" with the
                    // underscore, Versione becomes "2016", and the text after the year is not
                    // used.
                    archivioProduttoreView.Nome = DepuraNome(match.Groups[9].Value);
                    archivioProduttoreView.Descrizione = archivioProduttoreView.Nome;
                    archivioProduttoreView.Versione = match.Groups[10].Value;
                }
                // (.*)re\s(.*)_([0-9])_([0-9]{4})\.xpwe"
                else if (!string.IsNullOrEmpty(match.Groups[6].Value))
                {
                    // Continuing the "Lis Alfa_05_2016.xlsx" example: Nome "Alfa" after
                    // DepuraNome, Revisione "05", Versione "2016".
                    archivioProduttoreView.Nome = DepuraNome(match.Groups[6].Value);
                    archivioProduttoreView.Descrizione = archivioProduttoreView.Nome;
                    archivioProduttoreView.Revisione = match.Groups[7].Value;
                    archivioProduttoreView.Versione = match.Groups[8].Value;
                }
                // (.*)ET_([0-9]{2})_([0-9]{2})_([0-9]{4})
                else if (!string.IsNullOrEmpty(match.Groups[2].Value))
                {
                    // For example, "Alfa_03_05_2016.xlsx" gives Nome "Alfa", Revisione "03 05"
                    // (the two pairs joined by a space) and Versione "2016".
                    archivioProduttoreView.Nome = DepuraNome(match.Groups[2].Value);
                    archivioProduttoreView.Descrizione = archivioProduttoreView.Nome;
                    archivioProduttoreView.Revisione = match.Groups[3].Value + " " + match.Groups[4].Value;
                    archivioProduttoreView.Versione = match.Groups[5].Value;
                }
                else
                {
                    // Reached when the matching alternative has an empty name group; the view
                    // keeps its defaults and the caller still uses it.
                    Global.Core.ManageMessage.Warning("Non riesco a leggere i dati generali dal nome di file " + fileName, false);
                }
            }

            return archivioProduttoreView;
        }

        /// <summary>
        /// When the name starts with "Lis" (case-sensitive), drops its first three characters and
        /// trims, so "Lis Alfa" becomes "Alfa"; any other name is returned unchanged.
        /// </summary>
        private string DepuraNome(string nome)
        {
            string newNome = nome;
            if (nome.StartsWith("Lis"))
                newNome = newNome.Substring(3).Trim();

            return newNome;
        }

        /// <summary>
        /// Inserisce i materiali di un archivio produttore da un excel
        /// </summary>
        public int ImportaMaterialiDaExcel(IArchivioProduttore archivioProduttore, string excelFilePath)
        {
            // Adds rows to an existing archive and returns the number of new materials, or -1 when
            // the workbook does not load or anything throws.
            try
            {
                var countMateriali = 0;

                // apre il db
                using (var dbContext = new DBContext(archivioProduttore.FilePath))
                {
                    // rimpiazza DCFHelper.ImportVoceElencoPrezzi: legge il file excel
                    using (FileStream fs = new FileStream(excelFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        Workbook workbook = new Workbook();
                        // This early return exits both using blocks, disposing the stream and the
                        // context without saving and without flagging the archive as modified.
                        if(!workbook.LoadDocument((Stream)fs))
                        {
                            // fallisce
                            return -1;
                        }
                        else
                        {
                            Worksheet worksheet = workbook.Worksheets[0];
                            CellRange usedRange = worksheet.GetUsedRange();

                            // verifica che il file non sia vuoto
                            if ((usedRange != null) && (usedRange.RowCount >= 2))
                            {
                                // Reads rows the same way as the other Excel imports: header row
                                // skipped, rows without a code skipped, and row index capped below
                                // 10000.
                                var minRow = (int)usedRange.TopRowIndex;
                                var maxRow = (int)usedRange.BottomRowIndex;

                                // legge dalla 2° alla prima riga vuota
                                for (int rowIndex = minRow + 1; rowIndex <= maxRow; rowIndex = rowIndex + 1)
                                {
                                    if (rowIndex >= 10000)
                                        // exit limit control 
                                        break;

                                    var codice = worksheet.Cells[rowIndex, 0].Value?.ToString()?.Trim() ?? string.Empty;
                                    var descrizione = worksheet.Cells[rowIndex, 1].Value?.ToString()?.Trim() ?? string.Empty;
                                    var marca = worksheet.Cells[rowIndex, 2].Value?.ToString()?.Trim() ?? string.Empty;

                                    if (string.IsNullOrEmpty(codice))
                                        continue;

                                    // esiste già il materiale con lo stesso codice e marca?
                                    var materialeInDb = dbContext.MaterialeGenerico.FirstOrDefault(m => m.Codice == codice && m.Marca == marca);
                                    // A row is added only when no stored material has the same
                                    // code and brand; existing materials are neither updated nor
                                    // counted.
                                    if (materialeInDb == null)
                                    {
                                        var materiale = new MaterialeGenericoRow() { Id = Guid.NewGuid().ToString(), Codice = codice, Descrizione = descrizione, Marca = marca, Serie = "-", Modello = "-", Marchiatura = string.Empty };
                                        var materialeInputRow = dbContext.MaterialeGenerico.Add(materiale);

                                        countMateriali++;
                                    }
                                }
                            }
                        }

                        // salva i dati nel file
                        dbContext.SaveChanges();
                    }
                }

                // The flag is set even when no row was added, and Closedown later saves every
                // archive that carries it.
                archivioProduttore.IsModified = true;

                return countMateriali;
            }
            catch (Exception ex)
            {
                ex.LogError();
                return -1;
            }
        }

        #endregion
    }
}
