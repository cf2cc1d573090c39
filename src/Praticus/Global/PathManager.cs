/*
 * Builds the absolute paths the program uses for its files and folders; it only joins strings and
 * never checks or creates anything on disk. There are two roots: the install folder reported by
 * the current AppDomain, and a per-user versioned folder under LocalAppData with ZENDARO and DOC
 * beneath it. The static constructor fixes the per-user root once. Every other property recombines
 * a root, or a folder derived from one, with a literal or resource name on each read. Because the
 * per-user root is computed once, the application name and version must be readable the first time
 * PathManager is touched.
 */
using System;
using System.IO;
using System.Reflection;

namespace Praticus.Global
{
    public class PathManager
    {
        #region ** CAMPI **
        /// <summary>
        /// Per-user roots, assigned only in the static constructor and returned as-is by the
        /// matching Folder* getters.
        /// </summary>
        private static string folderPathTemp;
        private static string folderPathZendaro;
        private static string folderPathDoc;
        #endregion

        #region ** Statici **
        /// <summary>
        /// Runs once, before the first use of any member. If ApplicationInfo throws here, every
        /// later access to PathManager in the process fails with TypeInitializationException.
        /// </summary>
        static PathManager()
        {
            folderPathTemp = string.Empty;
            folderPathZendaro = string.Empty;
            folderPathDoc = string.Empty;

            // LocalAppData, name, version; a name "Foo/Bar" with version "3.0" yields
            // ...\AppData\Local\Foo_Bar\3.0. "/" is swapped because it is read as a separator
            // and would add a folder level.
            folderPathTemp = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                Global.Core.ApplicationInfo.ApplicationName.Replace("/", "_"),
                Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);

            // Both subfolders hang off the versioned folder, so each base version text gets its
            // own ZENDARO and DOC folders.
            folderPathZendaro = Path.Combine(folderPathTemp, "ZENDARO");
            folderPathDoc = Path.Combine(folderPathTemp, "DOC");
        }
        #endregion

        /// <summary>
        /// Read from the AppDomain's base directory on every call; all install-relative paths below
        /// go through it.
        /// </summary>
        public static string FolderPathApplication { get { return AppDomain.CurrentDomain.SetupInformation.ApplicationBase; } }
        public static string FolderPathTemp { get { return folderPathTemp; } }
        public static string FolderPathZendaro { get { return folderPathZendaro; } }
        public static string FolderPathDoc { get { return folderPathDoc; } }

        /// <summary>
        /// The file names come from FileApp resources. If a resource value were rooted,
        /// Path.Combine would return it unchanged and drop the install folder.
        /// </summary>
        public static string FilePathZendaro { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.FilePraticusZendaro); } }
        public static string FilePathHelp { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.FileHelp); } }
        public static string FilePathArchivioUtente { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.FileArchivioUtente); } }
        public static string FilePathArchivioProgramma { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.FileArchivioProgramma); } }
        public static string FilePathArchivioCertificazioni { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.FileArchivioCertificazioni); } }

        /// <summary>
        /// The template comes from the per-user ZENDARO folder, not the install folder, so it depends
        /// on that folder being populated.
        /// </summary>
        public static string DocTemplate { get { return Path.Combine(FolderPathZendaro, Praticus.Resources.FileZendaro.FileEmpty); } }

        public static string FolderEsempi { get { return Path.Combine(FolderPathApplication, "Esempi"); } }
        public static string FolderPathIndispensabili { get { return Path.Combine(FolderPathApplication, "INDISPENSABILI"); } }
        /// <summary>
        /// Unlike the two folders above it, ModelliXML resolves under the per-user versioned
        /// folder, not the install folder.
        /// </summary>
        public static string FolderPathModelliXML { get { return Path.Combine(FolderPathTemp, "ModelliXML"); } }

        public static string FilePathIndispensabili { get { return Path.Combine(FolderPathIndispensabili, Praticus.Resources.FileApp.Indispensabili); } }
        public static string FilePathHelpJs { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.HelpJs); } }
        public static string FilePathWebInfo { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.WebInfo); } }
        public static string FilePathWebInfoNotline { get { return Path.Combine(FolderPathApplication, Praticus.Resources.FileApp.WebInfoNotline); } }

        /// <summary>
        /// Takes the folder of the executing assembly and climbs exactly three levels. For example,
        /// C:\Src\Sol\Proj\bin\Debug gives C:\Src\Sol. If the folder has fewer than three
        /// ancestors, one of the Parent calls returns null and the next access throws
        /// NullReferenceException.
        /// </summary>
        public static string GetSolutionFullPath()
        {
            string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            DirectoryInfo di = new DirectoryInfo(exePath);

            DirectoryInfo diSol = di.Parent.Parent.Parent;

            return diSol.FullName;
        }

        /// <summary>
        /// Uses the field directly; same value as FolderPathZendaro.
        /// </summary>
        public static string FolderEducational { get { return Path.Combine(folderPathZendaro, Praticus.Resources.FileApp.FolderEducational); } }
        /// <summary>
        /// Two levels under ZENDARO: the educational folder first, then the FileFiligranaRID
        /// resource name.
        /// </summary>
        public static string FileFiligranaRID { get { return Path.Combine(FolderEducational, Praticus.Resources.FileApp.FileFiligranaRID); } }

        /// <summary>
        /// Reads the field rather than the FolderPathZendaro property; both hold the same string,
        /// so the result is the same.
        /// </summary>
        public static string FolderIco { get { return Path.Combine(folderPathZendaro, Praticus.Resources.FileApp.FolderIco); } }


        /// <summary>
        /// Material archives use the name Archivi in two places. These four folders are under the
        /// install folder, while FolderPathTempArchiviMateriali is under the per-user folder.
        /// </summary>
        public static string FolderPathArchiviMateriali { get { return Path.Combine(FolderPathApplication, @"Archivi"); } }
        public static string FolderPathArchiviMaterialiElettrici { get { return Path.Combine(FolderPathArchiviMateriali, @"Elettrici"); } }
        public static string FolderPathArchiviMaterialiTermosanitati { get { return Path.Combine(FolderPathArchiviMateriali, @"TermoSanitari"); } }
        public static string FolderPathArchiviMaterialiUtente { get { return Path.Combine(FolderPathArchiviMateriali, @"Utente"); } }
        public static string FolderPathTempArchiviMateriali { get { return Path.Combine(FolderPathTemp, @"Archivi"); } }

        /// <summary>
        /// Drawing-sheet files (A0 to A4, landscape and portrait, plus title blocks and legend
        /// containers) are all read from the per-user ZENDARO folder.
        /// </summary>
        public static string FilePathFormatoA0_Orizzontale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A0_Orizzontale); } }
        public static string FilePathFormatoA1_Orizzontale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A1_Orizzontale); } }
        public static string FilePathFormatoA2_Orizzontale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A2_Orizzontale); } }
        public static string FilePathFormatoA3_Orizzontale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A3_Orizzontale); } }
        public static string FilePathFormatoA4_Orizzontale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A4_Orizzontale); } }
        public static string FilePathFormatoA0_Verticale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A0_Verticale); } }
        public static string FilePathFormatoA1_Verticale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A1_Verticale); } }
        public static string FilePathFormatoA2_Verticale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A2_Verticale); } }
        public static string FilePathFormatoA3_Verticale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A3_Verticale); } }
        public static string FilePathFormatoA4_Verticale { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Formati_A4_Verticale); } }
        public static string FilePathCartiglioMultilingua { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Cartiglio_Multilingua); } }
        public static string FilePathCartiglioVerticaleMultilingua { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Cartiglio_Verticale_Multilingua); } }

        /// <summary>
        /// The legend containers also take ResFormati names and sit directly in ZENDARO, with no
        /// subfolder.
        /// </summary>
        public static string FilePathContenitoreSimboloLegenda { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Contenitore_Simbolo_Legenda); } }
        public static string FilePathContenitoreTestoLegenda { get { return Path.Combine(FolderPathZendaro, ResFormati.File_Contenitore_Testo_Legenda); } }

        /// <summary>
        /// This is an instance property, unlike the others, so callers need a PathManager object.
        /// It resolves under the install folder, while FolderPathImpiantusLibretto below resolves
        /// under the per-user folder.
        /// </summary>
        public string FilePathCommitteniLibretto { get => Path.Combine(FolderPathApplication, Praticus.Resources.FileDoc.FileImpiantusLibretto); }
        /// <summary>
        /// A CommittentiLibretto folder directly under the per-user versioned folder.
        /// </summary>
        public static string FolderPathImpiantusLibretto { get => Path.Combine(FolderPathTemp, "CommittentiLibretto"); }

    }
}
