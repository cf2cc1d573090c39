namespace Praticus.Global
{
    #region PathManagerArchivioProgramma

    /// <summary>
    /// Classe per gestire i percorsi del progamma
    /// </summary>
    internal sealed class PathManagerArchivioProgramma
    {
        #region *************************************************  PathManagerArchivioProgramma

        /// <summary>
        /// Metodo che crea la classe
        /// </summary>
        public PathManagerArchivioProgramma()
        {
        }

        #endregion

        #region *************************************************  FolderPath

        /// <summary>
        /// Proprietà readonly che definisce la cartella la cartella dell'archivio programma
        /// </summary>
        internal static string FolderPathArchivioProgramma
        {
            // Every program-archive path hangs off this folder, so changing the "AP" segment moves
            // the folders and files of the whole class at once. The value is recomputed on every
            // read, so a change to PathManager.FolderPathTemp at run time shows up here
            // immediately.
            get { return System.IO.Path.Combine(PathManager.FolderPathTemp, "AP"); }
        }

        /// <summary>
        /// Proprietà readonly che definisce la cartella dei simboli dell'archivio programma
        /// </summary>
        internal static string FolderPathSimboli
        {
            // The symbol-library XML and VDCL paths below are built on this folder, not directly
            // on the archive root. Renaming the resource value moves all ten symbol files
            // together.
            get { return System.IO.Path.Combine(FolderPathArchivioProgramma, Resources.FileArchivioProgramma.FolderSimboli); }
        }

        /// <summary>
        /// Proprietà readonly che definisce la cartella tavole schemi dell'archivio programma
        /// </summary>
        internal static string FolderPathTavoleSchemi
        {
            get { return System.IO.Path.Combine(FolderPathArchivioProgramma, Resources.FileArchivioProgramma.FolderTavoleSchemi); }
        }

        #endregion

        #region *************************************************  FilePath

        /// <summary>
        /// The schemes file sits directly in the program-archive root, not in the symbols or
        /// drawing-sheet folder. It follows the same Combine pattern as the other file paths.
        /// </summary>
        internal static string FilePathSchemi
        {
            get { return System.IO.Path.Combine(FolderPathArchivioProgramma, Resources.FileArchivioProgramma.FileArchivioSchemi); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaElettricoXML
        {
            // Each discipline has an XML and a VDCL file of the same library, and both are
            // resolved in the same symbols folder. Keep each XML/VDCL pair in step when adding or
            // renaming a discipline.
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileElettricoArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaElettricoVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileElettricoArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaGasXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileGasArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaGasVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileGasArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaIdraulicoXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileIdraulicoArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaIdraulicoVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileIdraulicoArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaAntincendioXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileAntincendioArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaAntincendioVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileAntincendioArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaArchitettonicoXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileArchitettonicoArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliProgrammaArchitettonicoVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioProgramma.FileArchitettonicoArchivioSimboli_VDCL); }
        }

        #endregion

        /// <summary>
        /// Proprietà per il percorso del file contentente le informazioni sulle localizzazioni e certificazioni impianto
        /// </summary>
        public static string FilePathElencoNormativePerCertificazione
        {
            // Both this class and PathManagerArchivioUtente expose a property with this name. The
            // resource key comes from a different class in each case, so the two can point to
            // different files, one in the program archive and one in the user archive.
            get { return System.IO.Path.Combine(PathManagerArchivioProgramma.FolderPathArchivioProgramma, Resources.FileArchivioProgramma.FileElencoNormativePerCertificazione); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio delle descrizioni personalizzate del libretto
        /// </summary>
        public static string FilePathArchivioDescrizioniLibretto
        {
            // This has the same name as the user-archive property. It is resolved under the
            // program-archive root, so callers must pick the right class for the copy they want.
            get { return System.IO.Path.Combine(PathManagerArchivioProgramma.FolderPathArchivioProgramma, Resources.FileArchivioProgramma.FileArchivioDescrizioniLibretto); }
        }
    }

    #endregion

    #region PathManagerArchivioUtente

    /// <summary>
    /// Classe per gestire i percorsi del progamma
    /// </summary>
    internal sealed class PathManagerArchivioUtente
    {
        #region *************************************************  PathManagerArchivioModulo

        /// <summary>
        /// Metodo che crea la classe
        /// </summary>
        public PathManagerArchivioUtente()
        {
        }

        #endregion

        #region *************************************************  FolderPath

        /// <summary>
        /// Proprietà readonly che definisce la cartella degli archivi utente
        /// </summary>
        internal static string FolderPathArchivioUtente
        {
            // Every user-archive path hangs off this folder, a sibling of the program archive
            // ("AU" beside "AP") under the same PathManager.FolderPathTemp. Keeping the two
            // segments different keeps user data apart from program data, even where the resource
            // file names coincide.
            get { return System.IO.Path.Combine(PathManager.FolderPathTemp, "AU"); }
        }

        /// <summary>
        /// Proprietà readonly che definisce la cartella dei simboli degli archivi utente
        /// </summary>
        internal static string FolderPathSimboli
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderSimboli); }
        }

        /// <summary>
        /// Proprietà readonly che definisce la cartella degli schemi dell'archivio utente
        /// </summary>
        internal static string FolderPathSchemi
        {
            // This folder is distinct from FilePathArchivioSchemi below, which is a file in the
            // archive root and not in this folder.
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderSchemi); }
        }

        /// <summary>
        /// Proprietà readonly che definisce la cartella tavole schemi dell'archivio utente
        /// </summary>
        internal static string FolderPathTavoleSchemi
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderTavoleSchemi); }
        }

        #endregion

        #region *************************************************  FilePath

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML degli schemi
        /// </summary>
        internal static string FilePathArchivioSchemi
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioSchemi); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML dei committenti
        /// </summary>
        internal static string FilePathArchivioCommittenti
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioCommittenti); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML delle imprese
        /// </summary>
        internal static string FilePathArchivioImprese
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioImprese); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliUtenteElettricoXML
        {
            // This mirrors the program-archive symbol paths but takes its names from
            // Resources.FileArchivioUtente. It is resolved under the user symbols folder, so the
            // user and program libraries of a discipline never share a path, whatever names the
            // resources hold.
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileElettricoArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliUtenteElettricoVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileElettricoArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliUtenteGasXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileGasArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliUtenteGasVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileGasArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliUtenteIdraulicoXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileIdraulicoArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliUtenteIdraulicoVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileIdraulicoArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliUtenteAntincendioXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileAntincendioArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliUtenteAntincendioVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileAntincendioArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file XML
        /// </summary>
        public static string FilePathArchivioSimboliUtenteArchitettonicoXML
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileArchitettonicoArchivioSimboli_XML); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso del file VDCL
        /// </summary>
        public static string FilePathArchivioSimboliUtenteArchitettonicoVDCL
        {
            get { return System.IO.Path.Combine(FolderPathSimboli, Resources.FileArchivioUtente.FileArchitettonicoArchivioSimboli_VDCL); }
        }

        /// <summary>
        /// Proprietà readonly che definisce il percorso dell'archivio materiali
        /// </summary>
        public static string FolderPathArchivioMateriali
        {
            // The materials have both a folder (here) and a file (FilePathArchivioMateriali), each
            // placed directly in the user-archive root.
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderArchivioMateriali); }
        }

        /// <summary>
        /// Proprietà per il percorso del file delle preferenze della toolbar CAD
        /// </summary>
        public static string FilePathCADToolbarPreferences
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileCADToolbarPreferences); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio materiali
        /// </summary>
        public static string FilePathArchivioMateriali
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioMateriali); }
        }

        /// <summary>
        /// Proprietà per il percorso del file di settings
        /// </summary>
        public static string FileSettings
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileSettings); }
        }

        /// <summary>
        /// Proprietà per il percorso della cartella dei simboli recenti CAD
        /// </summary>
        public static string FolderPathIconeSimboliRecenti
        {
            // The recent-symbol icon folder is named by a resource key about the CAD toolbar. It
            // sits beside the toolbar preferences file in the user-archive root.
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderPathCADToolbar); }
        }

        #endregion

        /// <summary>
        /// Proprietà per il percorso dell'archivio delle moduli di certificazione creati dall'utente
        /// </summary>
        public static string FilePathArchivioModelliCertificazioni
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileModelliCertificazioni); }
        }

        /// <summary>
        /// Proprietà per il percorso del file contentente le informazioni sulle localizzazioni e certificazioni impianto
        /// </summary>
        public static string FilePathElencoNormativePerCertificazione
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileElencoNormativePerCertificazione); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio degli operatori
        /// </summary>
        public static string FilePathArchivioOperatoriFGas
        {
            // The operator, equipment and intervention archives each have a single file here and a
            // matching save folder further down. Both are placed directly under the user-archive
            // root.
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioOperatori); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio delle apparecchiature
        /// </summary>
        public static string FilePathArchivioApparecchiatureFGas
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioApparecchiature); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio degli interventi
        /// </summary>
        public static string FilePathArchivioInterventiFGas
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioInterventi); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio del personale certificato
        /// </summary>
        public static string FilePathArchivioPersonaleCertificato
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioPersonaleCertificato); }
        }

        /// <summary>
        /// Proprietà per il percorso dell'archivio delle descrizioni personalizzate del libretto
        /// </summary>
        public static string FilePathArchivioDescrizioniLibretto
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FileArchivioDescrizioniLibretto); }
        }
        
        /// <summary>
        /// Proprietà per il percorso della cartella di salvataggio degli operatori
        /// </summary>
        public static string FolderPathArchivioOperatoriFGas
        {
            // This is the folder counterpart of FilePathArchivioOperatoriFGas. The folder and the
            // file take separate resource keys, so they can differ in name.
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderArchivioOperatori); }
        }

        /// <summary>
        /// Proprietà per il percorso della cartella di salvataggio delle apparecchiature
        /// </summary>
        public static string FolderPathArchivioApparecchiatureFGas
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderArchivioApparecchiature); }
        }

        /// <summary>
        /// Proprietà per il percorso della cartella di salvataggio degli interventi
        /// </summary>
        public static string FolderPathArchivioInterventiFGas
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderArchivioInterventi); }
        }

        /// <summary>
        /// Proprietà per il percorso della cartella di salvataggio del personale certificato
        /// </summary>
        public static string FolderPathArchivioPersonaleCertificatoFGas
        {
            get { return System.IO.Path.Combine(FolderPathArchivioUtente, Resources.FileArchivioUtente.FolderArchivioPersonaleCertificato); }
        }
        
    }
    
    #endregion

    #region PathManagerZendaro

    /// <summary>
    /// Classe per gestire i percorsi del progamma
    /// </summary>
    public class PathManagerZendaro
    {
        #region *************************************************  FolderPath

        /// <summary>
        /// Proprietà readonly che definisce la cartella del cursori
        /// </summary>
        public static string FolderPathCursori
        {
            // The "Cursori" segment is a literal, unlike the other segments of this class, which
            // come from Resources.FileZendaro.
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, "Cursori"); }
        }

        #endregion

        #region *************************************************  FilePath

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file vuoto
        /// </summary>
        public static string FileEmpty
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileEmpty); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file della DM 37/08
        /// </summary>
        public static string FilePathDM37_08
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileNormativaDM37_08); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file ViaRaccoltaR
        /// </summary>
        public static string FilePathRaccoltaR
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileNormativaRaccoltaR); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file ViaArray delle Province
        /// </summary>
        public static string FilePathProvince
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_Province); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file ViaArray degli allegati
        /// </summary>
        public static string FilePathAllegati
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Allegati); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file ViaArray della Stampe
        /// </summary>
        public static string FilePathStampe
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Stampe); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Word del Cartello Informativo
        /// </summary>
        public static string FileModelloCartelloInforamtivo
        {
            // This is built on FolderModelliRTF, not on PathManager.FolderPathZendaro. The template
            // therefore moves if the RTF models folder is renamed.
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTF, Resources.FileZendaro.File_CartelloInformativo); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file che contiene i cartigli disegni
        /// </summary>
        public static string FileLibreriaCartigli
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileLibreriaCartigli); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file che contiene il cartiglio multilingua
        /// </summary>
        public static string FileCartiglioMultilingua
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileCartiglioMultilingua); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file che contiene immagine da copiare sui rtf bloccati
        /// </summary>
        public static string FileImmagineModelloBloccato
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileImmagineModelloBloccato); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file che contiene la watermark da inserire sui documenti RTF
        /// </summary>
        public static string FilePathWatermarkPicture
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileWatermarkPicture); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file con le categorie delle protezioni
        /// </summary>
        public static string FilePathCategorieProtezioni
        {
            // The name speaks of protection categories, but the resource key used is
            // File_Elettrico_Dati_DatiArchivio. Changing that key affects this path.
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Elettrico_Dati_DatiArchivio); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file con i disegni quadri
        /// </summary>
        public static string FilePathDisegniQuadri
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Disegni_Quadri); }
        }

        /// <summary>
        /// Percorso del file RTF di anteprima
        /// </summary>
        public static string FilePathAnteprimaRTF
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_RTF_FoglioAnteprima); }
        }

        /// <summary>
        /// Percorso del file delle certificazioni impianto
        /// </summary>
        public static string FilePathCertificazioniImpianto
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_CertificazioniImpianto); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso dei modelli RTF Termoidraulici
        /// </summary>
        public static string FolderModelliRTFTermoIdraulico
        {
            // The thermo-hydraulic and electrical RTF folders are subfolders of FolderModelliRTF.
            // Every PathManagerTermoIdraulico file path depends on this nesting.
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTF, Resources.FileZendaro.FolderModelliRTFTermoIdraulico); }
        }
        
        /// <summary>
        /// Costante ReadOnly che definisce il percorso dei modelli RTF elettrici
        /// </summary>
        public static string FolderModelliRTFElettrico
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTF, Resources.FileZendaro.FolderModelliRTFElettrico); }
        }

        #endregion
        
        #region Proprieta (Dati_Comuni + Dati_Comuni_Rimossi)
        /// <summary>
        /// Costante ReadOnly che definisce il percorso dei file Dati_Comuni
        /// </summary>
        public static string FilePathComuni
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_Comuni); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso dei file Dati_Comuni_Rimossi
        /// </summary>
        public static string FilePathComuniRimossi
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_Comuni_Rimossi); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file ViaArray della Lista FGas
        /// </summary>
        public static string FilePathListaFGas
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FileListaFGas); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Word di descrizione della Documentazione da Consegnare al Cliente
        /// </summary>
        public static string FileModelloIndiceDocumento
        {
            // Like the information-sign template, this template is placed in the RTF models folder
            // rather than in the root of PathManager.FolderPathZendaro.
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTF, Resources.FileZendaro.File_IndiceStampeDocumento); }
        }

        #endregion

        #region Proprieta (Dati VariabiliApplicazione)
        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliApplicazione
        /// </summary>
        public static string FilePathVariabiliApplicazione
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliApplicazione); }
        }

        #endregion

        #region Proprieta (VariabiliImpianto)

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliElettrico
        /// </summary>
        public static string FilePathVariabiliImpiantoElettrico
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliElettrico); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliCancelli
        /// </summary>
        public static string FilePathVariabiliImpiantoCancelliBarriere
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliCancelli); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliAntenne
        /// </summary>
        public static string FilePathVariabiliImpiantoAntenne
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliAntenne); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliGAS
        /// </summary>
        public static string FilePathVariabiliImpiantoGAS
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliGAS); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliAntincendio
        /// </summary>
        public static string FilePathVariabiliImpiantoAntincendio
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliAntincendio); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliIdrosanitario
        /// </summary>
        public static string FilePathVariabiliImpiantoIdrosanitario
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliIdrosanitario); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliSollevamento
        /// </summary>
        public static string FilePathVariabiliImpiantoSollevamento
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliSollevamento); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliTermotecnico
        /// </summary>
        public static string FilePathVariabiliImpiantoTermoidraulico
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliTermotecnico); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliVentilazione
        /// </summary>
        public static string FilePathVariabiliImpiantoVentilazione
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliVentilazione); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliClimatizzazione
        /// </summary>
        public static string FilePathVariabiliImpiantoClimatizzazione
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliClimatizzazione); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliFotovoltaico
        /// </summary>
        public static string FilePathVariabiliImpiantoFotovoltaico
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliFotovoltaico); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati VariabiliRaccoltaR
        /// </summary>
        public static string FilePathVariabiliRaccoltaR
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Dati_VariabiliRaccoltaR); }
        }

        #endregion

        #region Proprieta (ImmaginiLivello)

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati Immagine Livello1
        /// </summary>
        public static string FilePathElettricoImmagineLivello1
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Elettrico_Disegni_ImmagineLivello1); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati Immagine Livello2
        /// </summary>
        public static string FilePathElettricoImmagineLivello2
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Elettrico_Disegni_ImmagineLivello2); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file Dati Immagine Livello3
        /// </summary>
        public static string FilePathElettricoImmagineLivello3
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.File_Elettrico_Disegni_ImmagineLivello3); }
        }

        #endregion

        #region Proprieta (CartellaModelli_RTF)

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file che definisce il nome della cartella
        /// dei modelli RTF
        /// </summary>
        public static string FolderModelliRTF
        {
            // Several properties above build on this folder, which is itself directly under
            // PathManager.FolderPathZendaro. A change here moves all the RTF templates, including the
            // thermo-hydraulic and electrical subfolders.
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.Folder_Modelli_RTF); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file che definisce il nome della cartella
        /// contenente la normativa
        /// </summary>
        public static string FolderNormativa
        {
            get { return System.IO.Path.Combine(PathManager.FolderPathZendaro, Resources.FileZendaro.FolderNormativa); }
        }

        #endregion
        
    }

    #endregion

    #region PathManagerTermoIdraulico

    /// <summary>
    /// Classe per gestire i percorsi del progamma
    /// </summary>
    public class PathManagerTermoIdraulico
    {
        #region *************************************************  FilePath

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del il file di Modulo A 12.0
        /// </summary>
        public static string FileModelloModuloA12
        {
            // All module templates of this class resolve through
            // PathManagerZendaro.FolderModelliRTFTermoIdraulico, two levels below
            // PathManager.FolderPathZendaro.
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFTermoIdraulico, Resources.FileZendaro.FileModuloA12); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del il file di Modulo B 12.0
        /// </summary>
        public static string FileModelloModuloB12
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFTermoIdraulico, Resources.FileZendaro.FileModuloB12); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file RTV
        /// </summary>
        public static string FileModelloRTV
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFTermoIdraulico, Resources.FileZendaro.FileRTV); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso del file degli allegati obbligatori
        /// </summary>
        public static string FileModelloAllegatiTecniciObbligatori
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFTermoIdraulico, Resources.FileZendaro.FileAllegatiTecniciObbligatori); }
        }

        /// <summary>
        /// Costante ReadOnly che definisce il percorso della Check List H_e_I
        /// </summary>
        public static string FileModelloAllegatiHeI
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFTermoIdraulico, Resources.FileZendaro.FileAllegatiHeI); }
        }

        #endregion
    }
    
    #endregion
}
