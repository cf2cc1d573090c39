/*
 * Manages one open project document for its whole life. Load unpacks the project archive into a
 * temporary folder named after this instance's GUID under PathManager.FolderPathDoc, deserializes
 * the Documento from it, and fills in derived paths and the five symbol archives. Save serializes
 * back into that folder, zips it, wraps the zip and a version file in an SFS container, and copies
 * that over the project file. Between a successful load or save and the next save or close, an
 * open FileStream holds the project file locked. Save rotates backups first, and CloseDocument
 * releases the lock and temporary files.
 */
using Praticus.Common;
using Praticus.Forms;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.Resources;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VersionInfo = Storage.VersionInfo;

namespace Praticus.Biz;

public class DocManager
{
    /// <summary>
    /// Path of the project file on disk, or a "DocumentoN" placeholder with no directory while a
    /// new document has not been saved yet.
    /// </summary>
    private string filePath = string.Empty;
    private string folderPath = string.Empty;
    /// <summary>
    /// True from a Load with nuovo set until the first successful Save; while set, Save asks for a
    /// target path and no backup or lock is taken.
    /// </summary>
    private bool newDoc = false;
    /// <summary>
    /// Set by Load and cleared by a successful Save; when true, Load skips the lock and Save skips
    /// the backup.
    /// </summary>
    private bool readOnly = false;

    /// <summary>
    /// Generated once per instance, so every DocManager unpacks into its own folder and two open
    /// documents never share temporary files.
    /// </summary>
    private Guid id = Guid.NewGuid();

    private Documento documento = new Documento();

    /// <summary>
    /// Handle that keeps the project file open while the document is loaded; null whenever no lock
    /// is held.
    /// </summary>
    private FileStream fs = null;

    /// <summary>
    /// Created once in the constructor and reused, so a later "save as" starts from the folder and
    /// name left by the previous one unless Save overwrites them.
    /// </summary>
    private SaveFileDialog saveFileDialog1 = null;

    /// <summary>
    /// Copied from the conversion settings by AllineaSimboli; Load itself reads the flag from the
    /// ConversioneFormato argument instead.
    /// </summary>
    private bool daAltroSoftware = false;
    /// <summary>
    /// Also names the temporary folder, so it links this document to its files under
    /// PathManager.FolderPathDoc.
    /// </summary>
    public string IdDocumentoAttivo => id.ToString();
    public Documento Documento => documento;
    public string FilePath => filePath;
    /// <summary>
    /// Parent directory of the project file, or an empty string when Directory.GetParent returns
    /// null.
    /// </summary>
    public string FolderPath
    {
        get
        {
            string Result = string.Empty;

            var di = Directory.GetParent(filePath);

            if (di != null)
                Result = di.FullName;

            return Result;
        }
    }

    public string FolderPathNormativa
    {
        get
        {
            return Path.Combine(FolderPathDocumento, FileDoc.FolderNormativa);
        }
    }

    public string FolderPathTavole => Path.Combine(FolderPathDocumento, FileDoc.FolderTavole);
    public string FolderPathAllegati => Path.Combine(FolderPathDocumento, FileDoc.FolderAllegati);
    public string FolderPathImmagini => Path.Combine(FolderPathDocumento, FileDoc.FolderImmagini);
    /// <summary>
    /// Root of the temporary working copy; the other folder properties are subfolders of it, and
    /// Load and Save build the same path inline.
    /// </summary>
    public string FolderPathDocumento => Path.Combine(PathManager.FolderPathDoc, id.ToString());
    public string FolderPathStampe => Path.Combine(FolderPathDocumento, FileDoc.FolderDocumenti);
    public string FilePathCartelloInformativo => Path.Combine(FolderPathDocumento, FileZendaro.File_CartelloInformativo);
    /// <summary>
    /// Display text for title bars and messages, for example "C:\Lavori\Impianto.sfs" gives
    /// "'Impianto' (C:\Lavori)", while the placeholder "Documento1" has an empty directory and
    /// gives just "'Documento1'"; if Path throws, the swallowed exception leaves an empty string.
    /// </summary>
    public string FileFullName
    {
        get
        {
            string Result = string.Empty;

            try
            {
                string DocName = System.IO.Path.GetFileNameWithoutExtension(filePath);
                string Path = System.IO.Path.GetDirectoryName(filePath);

                Result = "'" + DocName + "'";

                if (Path != string.Empty)
                {
                    Result += " (" + Path + ")";
                }
            }
            catch (Exception ex)
            { }

            return Result;
        }
    }

    /// <summary>
    /// Changing the flag does not take or release the lock in fs; it only affects what later Load
    /// or Save calls do.
    /// </summary>
    public bool ReadOnly
    {
        get
        {
            return readOnly;
        }
        set
        {
            readOnly = value;
        }
    }

    public bool DaAltroSoftware { get => daAltroSoftware; set => daAltroSoftware = value; }

    /// <summary>
    /// Only the dialog is set up here; the document itself stays an empty Documento until Load or
    /// LoadDatiGenerali replaces it.
    /// </summary>
    public DocManager()
    {
        saveFileDialog1 = new SaveFileDialog
        {
            DefaultExt = ApplicationInfo.FileExtensionSimple,
            Filter = ApplicationInfo.FileTypeFilterString,
            Title = "SALVA CON NOME",
        };
    }

    /// <summary>
    /// Shared by all instances and post-incremented, so the first new document is named
    /// "Documento1", the next "Documento2", and the number advances even if that load then fails.
    /// </summary>
    static int numNewDoc = 1;

    /// <summary>
    /// File.Open with only mode and access opens without sharing, so other processes cannot open
    /// the project file while this handle exists; the placeholder path of a new document is never
    /// locked because Load skips new documents.
    /// </summary>
    private void LockFile()
    {
        if (filePath != string.Empty)
        {
            // Opening an existing file with FileMode.Open throws if it has been removed, so
            // callers must only lock a path that is on disk.
            fs = File.Open(filePath, FileMode.Open, FileAccess.ReadWrite);
        }
    }

    /// <summary>
    /// Must run before anything else in this process writes the project file, because the handle in
    /// fs blocks other opens.
    /// </summary>
    public void UnlockFile()
    {
        if (fs != null)
        {
            fs.Close();
            fs = null;
        }
    }

    /// <summary>
    /// Unpacks, deserializes and prepares a document, showing a message and returning false on any
    /// step that fails. With nuovo set, the parameter path is only the template that is read, while
    /// the stored path becomes a new "DocumentoN" placeholder, so the template itself is never
    /// locked, backed up or overwritten.
    /// </summary>
    public bool Load(string filePath, ConversioneFormato conversione, bool nuovo, bool readOnly)
    {
        if (nuovo)
        {
            newDoc = true;

            // The parameter, not this field, is checked and read below, so a new document is still
            // built from the file that was passed in.
            this.filePath = "Documento" + numNewDoc++;
        }
        else
        {
            this.filePath = filePath;
        }

        // The flags and placeholder name are already set at this point, so a missing file leaves
        // them changed although false is returned.
        if (!File.Exists(filePath))
        {
            string msg = string.Format("Il file '{0}' non esiste.", filePath);
            MessageHelper.ShowError(msg, false);
            return false;
        }

        this.readOnly = readOnly;

        ProgressManager.Start();
        ProgressManager.UpdateState("Caricamento dei dati in corso...", 30);

        // Same folder as FolderPathDocumento; the serialized document is read from
        // FileDoc.FileNameDocumento inside it.
        string PathCartellaDocumenti = Path.Combine(PathManager.FolderPathDoc, id.ToString());
        string FullFileName = Path.Combine(PathCartellaDocumenti, FileDoc.FileNameDocumento);

        {
            try
            {
                bool Result = true;
                // Two archive layouts are handled: one where the content is a nested zip entry,
                // and one where the entries sit directly in the archive.
                if (Storage.ArchiveHelper.ArchiveContainsEntry(filePath, FileDoc.FileDocumentoZip))
                {
                    // The nested zip is extracted beside the folder as "<guid>.zip" and then
                    // unpacked into it; Save later moves its rebuilt zip to this same name.
                    string TempFile = PathCartellaDocumenti + ".zip";
                    Result = Storage.ArchiveHelper.ExtractArchiveFile(filePath, FileDoc.FileDocumentoZip, TempFile)
                        && ZipLibrary.CompressZip.Extract(TempFile, PathCartellaDocumenti, "");
                }
                else
                {
                    // Old layout: the whole archive is extracted straight into the temporary
                    // folder.
                    Result &= Storage.ArchiveHelper.ExtractArchiveToDirectory(PathCartellaDocumenti, filePath);
                }
            }
            catch
            {
                // Only an exception stops the load here; the message names the requested path.
                string msg = string.Format("Impossibile aprire il file di progetto '{0}'.", filePath);
                MessageHelper.ShowWarning(msg, false);
                return false;
            }
        }

        // Carico il file
        ProgressManager.UpdateState(60);

        // A missing conversion is replaced with a default instance, so every later use of
        // conversione in this method has a value.
        if (conversione == null)
            conversione = new ConversioneFormato();
        // The source version is passed so the deserializer knows which format the file was written
        // in.
        Documento Temp = DeSerializer.LoadDocument(FullFileName, conversione.VersioneOrigineDocumento);

        if (Temp != null)
        {
            // Imposto quell'ID univoco come cartella temporanea
            // e da quel momento tutto dovrà essere salvato
            // lì e non più nella cartella di origine.
            Temp.TempFolderPath = PathCartellaDocumenti;

            // Nelle stampe imposto i path
            foreach (var itemCertificazione in Temp.Certificazioni)
            {
                // Print files live in the per-instance folder, so their full paths are rebuilt
                // from FolderPathStampe on every load; names stored in the file are kept as they
                // are.
                foreach (var itemStampa in itemCertificazione.StampeImpianto.StampeDocumento)
                {
                    itemStampa.FullFileName = Path.Combine(FolderPathStampe, itemStampa.FileName);
                }

                // Only for documents converted from another program, each certification gets its
                // protocol set here, before the document is assigned.
                if (conversione.DaAltroSoftware)
                {
                    itemCertificazione.ImpostaProtocollo();
                }
            }
        }

        // The progress window is closed before the null check, so it is not left open when the
        // load fails.
        ProgressManager.UpdateState(80);
        ProgressManager.Stop();

        if (Temp == null)
        {
            MessageHelper.ShowWarning("Impossibile caricare il file selezionato.", false);
            return false;
        }
        else
        {
            documento = Temp;

            // Only real files on disk go into the recent lists; new documents and the program's
            // own archive instead take technician and company data from the registry.
            if (!newDoc && !filePath.Equals(PathManager.FilePathArchivioProgramma))
            {
                Core.ApplicationData.RecentFilesManager.AddFile(FilePath);
                Core.ApplicationData.RecentFoldersManager.AddFolder(FolderPath);
            }
            else
            {
                RegistryManager.LoadTecnico(Documento.Tecnico);
                RegistryManager.LoadImpresa(Documento.Impresa);
            }

            // The standards file path depends on the per-instance folder, so it is rebuilt for
            // every certification on each load.
            foreach (var itemCertificazione in documento.Certificazioni)
            {
                itemCertificazione.FullPathNormativa = Path.Combine(FolderPathNormativa, itemCertificazione.FileNormativaRTF);
            }

            // Il documento del programma viene creato senza allegati, forzo la creazione della
            // lista con i default
            if (documento.Allegati.ListaAllegati.Count == 0 && DataStoreManager.AllegatiStandard != null)
            {
                // Defaults are cloned so that editing an attachment in this document never changes
                // the shared standard list.
                foreach (var allegato in DataStoreManager.AllegatiStandard.ListaAllegati)
                {
                    documento.Allegati.ListaAllegati.Add((Allegato)allegato.Clone());
                }
            }

            // Reset after the default attachments were added, so that filling in defaults alone
            // does not make SaveBeforeClose ask to save.
            documento.IsModified = false; //Quando carico il documento non è stato modificato

            // The program's own archive keeps no symbol archives and is neither converted nor
            // realigned.
            if (!filePath.Equals(PathManager.FilePathArchivioProgramma))
            {
                // Per i singoli file, carico gli archivi dei simboli.
                if (File.Exists(Documento.FilePathArchivioSimboliElettriciXML))
                {
                    // Each of the five archives is read from its XML file when present; otherwise
                    // a fresh archive with one "Libreria documento" category block, ID "0doc", is
                    // created, and Save later writes the five archives only when the electrical
                    // XML already exists.
                    Documento.ArchivioSimboliElettrico = Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Load(Documento.FilePathArchivioSimboliElettriciXML);
                }
                else
                {
                    Documento.ArchivioSimboliElettrico = new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
                    Documento.ArchivioSimboliElettrico.Blocchi.Add(
                       new Praticus.EditorArchivioSimboli.Blocco
                       {
                           NomeBlocco = "Libreria documento",
                           NomeDescrittivo = "Libreria documento",
                           NomeVisualizzato = "Libreria documento",
                           Selezionato = false,
                           Tipo = Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.CATEGORIA,
                           ID = "0doc",
                       });
                }

                if (File.Exists(Documento.FilePathArchivioSimboliGasXML))
                {
                    Documento.ArchivioSimboliGas = Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Load(Documento.FilePathArchivioSimboliGasXML);
                }
                else
                {
                    Documento.ArchivioSimboliGas = new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
                    Documento.ArchivioSimboliGas.Blocchi.Add(
                       new Praticus.EditorArchivioSimboli.Blocco
                       {
                           NomeBlocco = "Libreria documento",
                           NomeDescrittivo = "Libreria documento",
                           NomeVisualizzato = "Libreria documento",
                           Selezionato = false,
                           Tipo = Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.CATEGORIA,
                           ID = "0doc",
                       });
                }

                if (File.Exists(Documento.FilePathArchivioSimboliIdraulicoXML))
                {
                    Documento.ArchivioSimboliIdraulico = Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Load(Documento.FilePathArchivioSimboliIdraulicoXML);
                }
                else
                {
                    Documento.ArchivioSimboliIdraulico = new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
                    Documento.ArchivioSimboliIdraulico.Blocchi.Add(
                       new Praticus.EditorArchivioSimboli.Blocco
                       {
                           NomeBlocco = "Libreria documento",
                           NomeDescrittivo = "Libreria documento",
                           NomeVisualizzato = "Libreria documento",
                           Selezionato = false,
                           Tipo = Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.CATEGORIA,
                           ID = "0doc",
                       });
                }

                if (File.Exists(Documento.FilePathArchivioSimboliArchitettonicoXML))
                {
                    Documento.ArchivioSimboliArchitettonico = Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Load(Documento.FilePathArchivioSimboliArchitettonicoXML);
                }
                else
                {
                    Documento.ArchivioSimboliArchitettonico = new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
                    Documento.ArchivioSimboliArchitettonico.Blocchi.Add(
                       new Praticus.EditorArchivioSimboli.Blocco
                       {
                           NomeBlocco = "Libreria documento",
                           NomeDescrittivo = "Libreria documento",
                           NomeVisualizzato = "Libreria documento",
                           Selezionato = false,
                           Tipo = Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.CATEGORIA,
                           ID = "0doc",
                       });
                }

                if (File.Exists(Documento.FilePathArchivioSimboliAntincendioXML))
                {
                    Documento.ArchivioSimboliAntincendio = Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Load(Documento.FilePathArchivioSimboliAntincendioXML);
                }
                else
                {
                    Documento.ArchivioSimboliAntincendio = new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
                    Documento.ArchivioSimboliAntincendio.Blocchi.Add(
                       new Praticus.EditorArchivioSimboli.Blocco
                       {
                           NomeBlocco = "Libreria documento",
                           NomeDescrittivo = "Libreria documento",
                           NomeVisualizzato = "Libreria documento",
                           Selezionato = false,
                           Tipo = Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.CATEGORIA,
                           ID = "0doc",
                       });
                }

                // Conversion runs only after the symbol archives are set, since DocConverter
                // receives the whole manager with the loaded document.
                if (conversione != null && conversione.VersioneOrigineDocumento != conversione.VersioneDestinazioneDocumento)
                    DocConverter.ConvertiDocumento(this, conversione);

                // Drawings are realigned only for documents coming from another program, after any
                // format conversion.
                if (conversione != null && conversione.DaAltroSoftware)
                    AllineaSimboli(conversione);
            }

            // Se l'apertura non è in sola lettura e non è un nuovo documento blocco il file
            if (!newDoc && !this.readOnly)
            {
                // The lock is the last step, so a load that fails earlier leaves no handle open.
                LockFile();
            }

            return true;
        }
    }

    /// <summary>
    /// Opens every drawing of every certification, brings its layers, symbols and pipes up to date,
    /// and saves it back into the temporary tables folder; nothing on the project file changes
    /// until Save.
    /// </summary>
    private void AllineaSimboli(ConversioneFormato conversioneFormato)
    {
        DaAltroSoftware = conversioneFormato.DaAltroSoftware;

        foreach (var certificazione in documento.Certificazioni)
        {
            // The counter and progress window restart for each certification, so a document with
            // two certifications of 3 and 2 drawings shows "1 di 3" to "3 di 3", then "1 di 2" to
            // "2 di 2".
            int counterTavola = 1;
            ProgressManager.Start();

            foreach (var tavola in certificazione.AllegatiETavole.Tavole)
            {
                ProgressManager.UpdateState($"Aggiornamento della tavola '{tavola.Descrizione}' ({counterTavola} di {certificazione.AllegatiETavole.Tavole.Count}) in corso...", 50);

                using (FrmLoadVD vd = new FrmLoadVD())
                {
                    // The drawing is read from the per-instance folder, so only the working copy
                    // is changed.
                    vd.FileName = Path.Combine(FolderPathTavole, tavola.FileVDCL);
                    vd.CreateEmptyDoc();
                    vd.LoadData();

                    vd.UpdateLayersToCurrentVersion();

                    //Aggiornamento dei simboli
                    vd.UpdateSimboli(certificazione, tavola, 0.01, conversioneFormato);

                    // Pipes are updated after symbols, and the format is removed before the
                    // optional rescale.
                    vd.UpdateTubazioni(certificazione, tavola);

                    vd.RemoveFormato();

                    // Only drawings whose Guid contains "PE" get their scale set.
                    string objectName = tavola.Guid;
                    if (objectName.Contains("PE"))
                    {
                        // Aggiorno la scala
                        vd.SetScale();
                    }

                    // Saving inside the using block writes the drawing before the form is
                    // disposed.
                    vd.SaveData();
                }

                counterTavola++;
            }

            ProgressManager.Stop();
        }
    }

    /// <summary>
    /// Returns true when the caller may go on, which includes a declined "save?" prompt, and false
    /// when the save failed or the user cancelled. The target path is kept in a local until the
    /// very end, so every failure leaves the stored path, flags and lock target as they were.
    /// </summary>
    public bool Save(bool bRichiestaConferma, bool bSalvaConNome)
    {
        string filePath = this.filePath;
        string fileName = Path.GetFileNameWithoutExtension(this.filePath);

        if (bRichiestaConferma)
        {
            // chiedo conferma
            string msg = string.Format("Salvare il file '{0}'?", fileName);

            // Yes falls through to the save; No and Cancel return at once without touching the
            // file or the lock.
            DialogResult choice = MessageHelper.AskQuestion(msg, true);
            if (choice == DialogResult.No)
            {
                return true; // non salvo ma faccio andare avanti la chiusura
            }
            else if (choice == DialogResult.Cancel)
            {
                return false; // non salvo e blocco la chiusura
            }
        }

        // Non-short-circuit OR, same result as ||: a new document always needs a target path, just
        // as an explicit "save as" does.
        if (newDoc | bSalvaConNome)
        {
            if (Core.ApplicationData.DirDefault.Length > 0)
            {
                saveFileDialog1.InitialDirectory = Core.ApplicationData.DirDefault;
            }

            // The dialog starts from the current name, so a new document offers "Documento1" and
            // an existing one its own file name.
            saveFileDialog1.FileName = fileName;
            DialogResult result = saveFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Only the local path changes; the field is updated after the file has been
                // written.
                filePath = saveFileDialog1.FileName;

                // Memorizzo l'ultima directory selezionata
                Core.ApplicationData.DirDefault = Path.GetDirectoryName(filePath);
            }
            else
            {
                // Cancelling the dialog returns before the lock is released, so the file stays
                // locked.
                return false;
            }
        }

        // The file must be released first. Otherwise this instance's own handle would make
        // IsFileLocked report "in use", and the copy below would fail.
        UnlockFile();

        // controllo se il file è protetto o in uso
        if (File.Exists(filePath))
        {
            // A read-only attribute is reported on its own, before the general in-use test.
            if ((File.GetAttributes(filePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                string msg1 = string.Format("Impossibile salvare il file '{0}': file in sola lettura.", filePath);
                MessageHelper.ShowWarning(msg1, false);
                return false;
            }

            // Called only for files that exist, because File.OpenWrite would create a missing
            // file.
            if (IsFileLocked(filePath))
            {
                string msg1 = string.Format("Impossibile salvare il file '{0}': file in uso.", filePath);
                MessageHelper.ShowWarning(msg1, false);
                return false;
            }
        }

        // The backup copies the existing file on disk. It has to run before the file is replaced
        // further down. If a "save as" target already exists, the backup is taken of that target.
        if (!newDoc && !readOnly)
        {
            // A "save as" to a new path has nothing to copy; Backup swallows the resulting
            // exception and the save continues.
            Backup(filePath);
        }

        // Salvo il file XML
        string docPath = Path.Combine(PathManager.FolderPathDoc, id.ToString());
        // Same folder and file name Load reads from, so the next load finds this XML.
        string xmlPath = Path.Combine(docPath, FileDoc.FileNameDocumento);
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        ProgressManager.Start();

        ProgressManager.UpdateState("Salvataggio XML in corso...", 15);

        // The XML goes into the temporary folder only; the project file is untouched until the SFS
        // copy further down.
        bool salvaXml = Serializer.SaveDocument(xmlPath, documento);

        // Salvo gli archivi dei simboli elettrici, gas, idraulici, antincendio e architettonici.
        if (Documento.ArchivioSimboliElettrico != null && File.Exists(Documento.FilePathArchivioSimboliElettriciXML))
        {
            // The other four archives are written only when the electrical one exists on disk,
            // since all five are loaded or created together in Load.
            bool ok = Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Save(Documento.ArchivioSimboliElettrico, Documento.FilePathArchivioSimboliElettriciXML);
            ok &= Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Save(Documento.ArchivioSimboliGas, Documento.FilePathArchivioSimboliGasXML);
            ok &= Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Save(Documento.ArchivioSimboliIdraulico, Documento.FilePathArchivioSimboliIdraulicoXML);
            ok &= Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Save(Documento.ArchivioSimboliAntincendio, Documento.FilePathArchivioSimboliAntincendioXML);
            ok &= Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Save(Documento.ArchivioSimboliArchitettonico, Documento.FilePathArchivioSimboliArchitettonicoXML);
        }

        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        // An XML failure stops the save before the existing project file is replaced, so the old
        // file on disk is left intact.
        if (salvaXml == false)
        {
            // Progress is stopped here because this path returns before the normal stop at the
            // end.
            ProgressManager.Stop();
            MessageHelper.ShowWarning("Impossibile salvare il documento.", false);
            return false;
        }

        // Salvo il file SFS
        ProgressManager.UpdateState(33);

        ProgressManager.UpdateState("Salvataggio del documento su disco...", 75);
        try
        {
            // mv zip => sfs
            string docArchivePath = Path.Combine(PathManager.FolderPathDoc, FileDoc.FileDocumentoZip);
            // The zip lives directly in PathManager.FolderPathDoc, outside the per-instance
            // folder, so it is not zipped into itself.
            if (File.Exists(docArchivePath))
                File.Delete(docArchivePath);
            // The whole temporary folder, including XML, symbol archives, drawings and prints,
            // becomes the inner zip.
            ZipLibrary.CompressZip.CompressDirectory(documento.TempFolderPath, docArchivePath, "");
            // The project file is rebuilt from scratch rather than updated, so entries removed
            // from the folder do not survive. It is built beside the zip and copied over the
            // project file only once written, so a failed write leaves the original file as it was.
            string sfsPath = docArchivePath + ".sfs";
            File.Delete(sfsPath);

            // aggiungo il file con la versione nell'sfs
            string docVersionPath = Path.Combine(docPath, FileDoc.FileNameVersioneInfo);

            // The container is opened on the freshly deleted path, so the version entry delete
            // runs against an empty container.
            ZipLibrary.CompressSFS sfs = new ZipLibrary.CompressSFS(sfsPath, '/');
            // The inner zip and the version file are placed at the container root under their
            // standard names, the layout Load checks for with ArchiveContainsEntry.
            _ = sfs.DeleteFile(ZipLibrary.CompressSFS.EX_File_Document.FileVersion);
            _ = sfs.AddFile(docArchivePath, FileDoc.FileDocumentoZip, "/", true, true, false, false, string.Empty);
            _ = sfs.AddFile(docVersionPath, FileDoc.FileNameVersioneInfo, "/", true, true, false, false, string.Empty);

            sfs.Save();
            // The overwrite copy is the only step that touches the project file, so a failure
            // anywhere before it leaves the old file as it was.
            File.Copy(sfsPath, filePath, true);
            File.Delete(sfsPath);
            string newDocumentFilepath = documento.TempFolderPath + ".zip";
            File.Delete(newDocumentFilepath);
            // The new zip replaces "<guid>.zip" beside the temporary folder, the same file Load
            // extracts to.
            File.Move(docArchivePath, newDocumentFilepath);
        }
        catch (Exception exc)
        {
            ProgressManager.Stop();
            MessageHelper.ShowWarning(string.Format("Errore nel salvataggio del file '{0}': {1}", filePath, exc.Message), false);
            // LockFile reads the field, which still holds the old path, so after a failed "save
            // as" the original file is locked again.
            if (!newDoc && !readOnly)
                LockFile();
            return false;
        }

        ProgressManager.Stop();

        // The path and flags change only now that the file is written, so the next Save, backup
        // and lock target the new file.
        this.filePath = filePath;
        newDoc = false;
        readOnly = false;
        documento.IsModified = false; // Ciò indica al programma che il documento è stato salvato
        VersionInfo Df = new VersionInfo()
        {
            FileVersion = ApplicationInfo.FileVersion,
            SoftwareName = ApplicationInfo.ApplicationName,
            SoftwareVersion = ApplicationInfo.ApplicationFullVersion,
            IsEducationalVersion = ApplicationInfo.IsEducationalVersion
        };

        // Version information is written into the saved file while this instance still has no
        // handle open on it; LockFile follows.
        bool ok2 = DAL.PraticusSfs.WriteVersionInfo(filePath, Df);

        //Mi riblocco il documento.
        LockFile();

        // Recent lists get the new path, so a "save as" adds the new file and folder.
        Core.ApplicationData.RecentFilesManager.AddFile(FilePath);
        Core.ApplicationData.RecentFoldersManager.AddFolder(FolderPath);
        return true;
    }

    /// <summary>
    /// Releases the lock first, then removes temporary files kept for variables; the per-instance
    /// folder itself is not deleted here.
    /// </summary>
    public void CloseDocument()
    {
        UnlockFile();
        // Elimino eventuali file di appoggio
        GestoreVariabili.ClearTempFileForVariabiles(this);
    }

    /// <summary>
    /// Tries to open the file for writing and reports true on any failure, so a missing folder,
    /// denied access or sharing conflict all count as locked. File.OpenWrite uses OpenOrCreate, so
    /// a missing path would be created empty.
    /// </summary>
    public bool IsFileLocked(string fileName)
    {
        // This local fs hides the lock field, so the probe never closes the document's own lock
        // handle.
        bool bLocked = false;
        FileStream fs = null;
        try
        {
            // Check if file can be opened for write
            fs = File.OpenWrite(fileName);
        }
        catch
        {
            // Something is wrong - file in used, locked, read-only...
            bLocked = true;
        }
        finally
        {
            // if opened the file - close it
            if (!bLocked)
                fs.Close();
        }
        // Save releases its own lock before calling this, otherwise the handle held in fs would
        // make the file appear in use.
        return bLocked;
    }

    /// <summary>
    /// A new document always counts as needing a save, even if nothing was edited.
    /// </summary>
    public bool SaveBeforeClose()
    {
        return newDoc || documento.IsModified;
    }

    /// <summary>
    /// Light load that only unpacks and reads the general data into this instance's folder. It does
    /// not set the stored path, take the lock or touch the symbol archives.
    /// </summary>
    public bool LoadDatiGenerali(string filePath)
    {
        // Decomprimo solo il file dei dati generali in una cartella univoca
        bool open = DAL.PraticusSfs.Apri(id.ToString(), filePath);
        // Unlike Load, an unpacking failure is reported by the return value rather than an
        // exception.
        if (open == false)
        {
            string msg = "Errore scompattazione file";
            MessageHelper.ShowWarning(msg, false);
            return false;
        }

        string PathCartellaDocumenti = Path.Combine(PathManager.FolderPathDoc, id.ToString());
        string FullFileName = Path.Combine(PathCartellaDocumenti, FileDoc.FileNameDocumento);

        // Carico il file
        documento = DeSerializer.LoadDatiGenerali(FullFileName);

        // The field has already been overwritten, so after a false return Documento is null.
        if (documento == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Si occupa di caricare le tabelle degli archivi di componenti e le componenti degli archivi di apparecchi.
    /// </summary>
    public void CaricaArchivioComponenti()
    {
        // Each certification is completed if needed and then has its component grid and Excel
        // table columns adjusted; nothing is saved.
        foreach (var itemCertificazione in Documento.Certificazioni)
        {
            // Full loading of a certification happens only once, guarded by InterfacciaCaricata.
            if (!itemCertificazione.InterfacciaCaricata)
            {
                DeSerializer.CompletaCaricamentoImpianto(itemCertificazione, Documento);
            }
            Documento.GetEventFactory().Init(itemCertificazione, Documento);
            string WarningLog = string.Empty;

            // "DCF_list" is tried first and "Import_DCF" only if that finds no grid; both calls
            // reuse WarningLog, so only the last warning survives.
            InputGrigliaPriMus Griglia = Documento.GetEventFactory().GetInputFromName("DCF_list", false, out WarningLog) as InputGrigliaPriMus;
            if (Griglia == null)
                Griglia = Documento.GetEventFactory().GetInputFromName("Import_DCF", false, out WarningLog) as InputGrigliaPriMus;

            if (Griglia != null)
            {
                // The flag is set before the data element is read, so the grid is treated as an
                // archive table from here on.
                Griglia.IsTabellaPerArchivio = true;
                Common.DataElements.DatoTabellaExcel Tab = Griglia.GetDataElement() as Common.DataElements.DatoTabellaExcel;
                if (Tab != null)
                {
                    foreach (var Riga in Tab.Righe)
                    {
                        // Rows are padded to four columns: [A,B] becomes [A,B,"",0.00], and
                        // [A,B,C] becomes [A,B,"",C] with the empty text inserted at index 2; rows
                        // of any other width are left alone.
                        if (Riga.Colonne.Count == 2)
                        {
                            Riga.Colonne.Add(new Common.DataElements.DatoStringa("", false));
                            Riga.Colonne.Add(new Common.DataElements.DatoDecimal(0.00m));
                        }
                        else if (Riga.Colonne.Count == 3)
                        {
                            Riga.Colonne.Insert(2, new Common.DataElements.DatoStringa(string.Empty, false));
                        }
                    }
                    // Column changes run only when the component grid and its table were found,
                    // since this loop is nested inside those checks.
                    foreach (var itemSezione in itemCertificazione.SezioniInput)
                    {
                        foreach (var itemGruppo in itemSezione.Gruppi)
                        {
                            foreach (var item in itemGruppo.CampiDiInput)
                            {
                                if (item is InputTabellaExcel)
                                {
                                    InputTabellaExcel TabellaExcel = item as InputTabellaExcel;
                                    // "Marchiatura" is checked first and "Marchio" only when no
                                    // column has that label, so a table with both gets only the
                                    // first adjusted.
                                    if (TabellaExcel.Colonne.Find(col => col.Label == "Marchiatura") != null)
                                    {
                                        ColonnaTabellaExcel MarchioCol = TabellaExcel.Colonne.Find(col => col.Label == "Marchiatura");
                                        ColonnaTabellaExcel ModelloCol = TabellaExcel.Colonne.Find(col => col.Label == "Descrizione");
                                        if (MarchioCol.ColumnType == Common.Enums.TipoColonna.COMBO && ModelloCol != null && !string.IsNullOrEmpty(ModelloCol.SourceId))
                                        {
                                            MarchioCol.ColumnType = Common.Enums.TipoColonna.TESTO;
                                        }
                                    }
                                    else if (TabellaExcel.Colonne.Find(co => co.Label == "Marchio") != null)
                                    {
                                        // Same rule as above: a combo brand column turns into free
                                        // text when a "Descrizione" column with a SourceId exists.
                                        ColonnaTabellaExcel MarchioCol = TabellaExcel.Colonne.Find(col => col.Label == "Marchio");
                                        ColonnaTabellaExcel ModelloCol = TabellaExcel.Colonne.Find(col => col.Label == "Descrizione");
                                        if (MarchioCol.ColumnType == Common.Enums.TipoColonna.COMBO && ModelloCol != null && !string.IsNullOrEmpty(ModelloCol.SourceId))
                                        {
                                            MarchioCol.ColumnType = Common.Enums.TipoColonna.TESTO;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Esegue un backup, copiando il file corrente e rinominandolo come Progetto_01, Progetto_02
    /// </summary>
    private void Backup(string filePath)
    {
        // Every failure is swallowed, so a backup problem never stops the save that called it.
        try
        {
            // Backups run only when enabled and a backup folder is configured.
            if (!Core.ApplicationData.BaseParametriGenerali.Backup)
                return;

            if (Core.ApplicationData.BaseParametriGenerali.FolderBackup.Length == 0)
                return;


            // The folder is created on first use, so a configured but missing folder does not
            // disable backups.
            System.IO.DirectoryInfo di = new DirectoryInfo(Core.ApplicationData.BaseParametriGenerali.FolderBackup);
            if (di.Exists == false)
            {
                di.Create();
            }

            // All copies of one project share its name as prefix, so two projects with the same
            // file name in different folders rotate through the same backup files.
            string docName = Path.GetFileNameWithoutExtension(filePath);
            string folderBackup = Path.Combine(Core.ApplicationData.BaseParametriGenerali.FolderBackup, docName);
            int numBackupMax = Core.ApplicationData.BaseParametriGenerali.NumBackup;

            // cancello l'ultimo backup se esiste
            string backup99 = folderBackup + "_" + numBackupMax.ToString("00") + ApplicationInfo.FileExtension;
            // The oldest slot is freed first, so that the moves below never find an existing
            // target.
            if (File.Exists(backup99))
            {
                File.Delete(backup99);
            }

            // rinomino i backup precedenti
            for (int iFile = numBackupMax - 1; iFile > 0; iFile--)
            {
                // Walking down from the highest slot shifts each copy up by one without
                // overwriting; with NumBackup 3 and "Impianto", _03 is deleted, _02 moves to _03,
                // _01 moves to _02, then the current file is copied to _01.
                string oldFilePath = folderBackup + "_" + iFile.ToString("00") + ApplicationInfo.FileExtension;
                if (File.Exists(oldFilePath))
                {
                    string newFilePath = folderBackup + "_" + (iFile + 1).ToString("00") + ApplicationInfo.FileExtension;
                    File.Move(oldFilePath, newFilePath);
                }
            }

            // faccio il backup attuale
            if (numBackupMax > 0)
            {
                // The newest copy always takes slot _01; with NumBackup 0 or less nothing is moved
                // or copied.
                string backupFile01 = folderBackup + "_01" + ApplicationInfo.FileExtension;
                File.Copy(filePath, backupFile01, true);
            }
        }
        catch (Exception ex)
        { }
    }
}
