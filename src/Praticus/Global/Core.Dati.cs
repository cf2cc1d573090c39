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

        /// <summary>The user's settings in the registry: loaded at start, saved at close.</summary>
        private static Biz.RegistryManager registryManager;

        /// <summary>The archives were loaded at start, so they are saved (the user archive packed again) at close.</summary>
        private static bool archiviCaricati;

        /// <summary>
        /// Clears and creates the working folders, unpacks the installed containers (throws when
        /// one is missing), creates the user's data with the settings kept in the registry and
        /// loads the archives.
        /// </summary>
        public static void Initialise()
        {
            FileSystem.FileSystemManager.Initialise();
            Directory.CreateDirectory(PathManager.FolderPathDoc);
            DAL.PraticusSys.Initialise();
            ApplicationData = new ApplicationData();
            registryManager = new Biz.RegistryManager();
            registryManager.Initialise(ApplicationInfo, System.Windows.Forms.Application.ExecutablePath);
            // DataStoreManager.Initialise also loads the material archives of this manager.
            ArchiviProduttoreManager = new Archivi.Biz.ArchiviProduttoreManager(ApplicationData.ArchivioDefault);
            Biz.DataStoreManager.Initialise();
            archiviCaricati = true;
        }

        /// <summary>
        /// Closes the material archives, saves the archives and the settings loaded at start, removes
        /// the converted legacy files and the working folders.
        /// </summary>
        public static void CloseDown()
        {
            ArchiviProduttoreManager?.Closedown();
            if (archiviCaricati)
                Biz.DataStoreManager.CloseDown();
            archiviCaricati = false;
            registryManager?.Closedown();
            registryManager = null;
            FileSystem.FileSystemManager.CloseDown();
        }
    }
}
