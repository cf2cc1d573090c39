using System.IO;

namespace Praticus.Global
{
    /// <summary>Start and close of the program: the working folders, the installed containers and the user's data.</summary>
    public static partial class Core
    {
        public static ApplicationData ApplicationData { get; private set; }

        /// <summary>The choices of the new documents that FrmMain keeps for the next ones.</summary>
        public static class ApplicationDataCEI
        {
            /// <summary>The standard chosen when the last document was created.</summary>
            public static Common.Enums.TipoNormativa NormativaDefaultSelezionata { get; set; }
        }

        /// <summary>The manufacturers' material archives, with the user's default archive.</summary>
        public static Archivi.Biz.ArchiviProduttoreManager ArchiviProduttoreManager { get; private set; }

        /// <summary>
        /// Clears and creates the working folders, unpacks the installed containers (throws when
        /// one is missing) and creates the user's data.
        /// </summary>
        public static void Initialise()
        {
            FileSystem.FileSystemManager.Initialise();
            Directory.CreateDirectory(PathManager.FolderPathDoc);
            DAL.PraticusSys.Initialise();
            ApplicationData = new ApplicationData();
            ArchiviProduttoreManager = new Archivi.Biz.ArchiviProduttoreManager(ApplicationData.ArchivioDefault);
        }

        /// <summary>Closes the material archives, removes the converted legacy files and the working folders.</summary>
        public static void CloseDown()
        {
            ArchiviProduttoreManager?.Closedown();
            FileSystem.FileSystemManager.CloseDown();
        }
    }
}
