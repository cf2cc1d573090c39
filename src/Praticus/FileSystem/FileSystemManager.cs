/*
 * Sets up and tears down the application's working area on disk. Initialise registers the
 * container library's key, clears the working, document and temp folders, and then creates the
 * temp, model and archive folders. CloseDown deletes the old-format archives from the application
 * folder and clears the same folders again, including every project folder that Apri created under
 * the document folder.
 */
namespace Praticus.FileSystem
{
    public class FileSystemManager
    {
        public FileSystemManager()
        {
        }

        #region Methods  

        /// <summary>
        /// CleanUp runs first, so leftovers from an earlier run are removed before the folders are
        /// created again.
        /// </summary>
        public static void Initialise()
        {
            //inizializzo con una chiave di licenza
            SolFS.SolFSStorage.SetRegistrationKey
                (@"YOUR_SOLFS_REGISTRATION_KEY");

            //pulisco la cartella temporanea
            CleanUp();

            // CreateDirectory also creates missing parent folders and returns an existing folder
            // unchanged; the calls below without an existence check rely on this.
            if (!System.IO.Directory.Exists(Global.PathManager.FolderPathTemp))
                System.IO.Directory.CreateDirectory(Global.PathManager.FolderPathTemp);

            if (!System.IO.Directory.Exists(Global.PathManager.FolderPathModelliXML))
            {
                System.IO.DirectoryInfo dir = System.IO.Directory.CreateDirectory(Global.PathManager.FolderPathModelliXML);
            }

            //Impianto
            System.IO.DirectoryInfo archivioProgramma = System.IO.Directory.CreateDirectory(Global.PathManager.FolderPathImpiantusLibretto);

            //3 FGAS
            System.IO.DirectoryInfo archivioInterventiFGas = System.IO.Directory.CreateDirectory(Global.PathManagerArchivioUtente.FolderPathArchivioInterventiFGas);
            System.IO.DirectoryInfo archivioApparecchiatureFGas = System.IO.Directory.CreateDirectory(Global.PathManagerArchivioUtente.FolderPathArchivioApparecchiatureFGas);
            System.IO.DirectoryInfo archivioOperatoriFGas = System.IO.Directory.CreateDirectory(Global.PathManagerArchivioUtente.FolderPathArchivioOperatoriFGas);


            System.IO.DirectoryInfo archivioCertificatoPersonaleFGas = System.IO.Directory.CreateDirectory(Global.PathManagerArchivioUtente.FolderPathArchivioPersonaleCertificatoFGas);
        }

        /// <summary>
        /// Deletes the three old-format archives that ConvertiArchivioUtente migrates at start-up.
        /// A failure on one of them skips the rest, but CleanUp still runs.
        /// </summary>
        public static void CloseDown()
        {
            try
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioPraticus.uprs")))
                {
                    System.IO.File.Delete(System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioPraticus.uprs"));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioSimboliUtente.zendaro")))
                    System.IO.File.Delete(System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioSimboliUtente.zendaro"));

                if (System.IO.File.Exists(System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioModelliNormativa.aprs")))
                    System.IO.File.Delete(System.IO.Path.Combine(Global.PathManager.FolderPathApplication, "ArchivioModelliNormativa.aprs"));
            }
            catch { }

            //pulisco la cartella temporanea
            CleanUp();
        }

        /// <summary>
        /// Each project folder under the document folder is deleted on its own, so one that fails
        /// does not stop the others. If any folder remains, the recursive delete of the document
        /// folder throws, and the outer catch then also skips deleting the temp folder.
        /// </summary>
        private static void CleanUp()
        {
            try
            {
                if (System.IO.Directory.Exists(Global.PathManager.FolderPathZendaro))
                    System.IO.Directory.Delete(Global.PathManager.FolderPathZendaro, true);

                if (System.IO.Directory.Exists(Global.PathManager.FolderPathDoc))
                {
                    //svuoto prima la cartella doc
                    string[] directories = System.IO.Directory.GetDirectories(Global.PathManager.FolderPathDoc);
                    foreach (string dir in directories)
                    {
                        try
                        {
                            System.IO.Directory.Delete(dir, true);
                        }
                        catch
                        {
                        }
                    }
                    System.IO.Directory.Delete(Global.PathManager.FolderPathDoc, true);
                }

                if (System.IO.Directory.Exists(Global.PathManager.FolderPathTemp))
                    System.IO.Directory.Delete(Global.PathManager.FolderPathTemp, true);
            }
            catch { }
        }

        #endregion
    }
}
