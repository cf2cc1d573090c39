/*
 * Moves a project between a single-file container and a working folder named by its guid under the
 * document folder. Apri deletes any existing folder for that guid, ignoring failures, creates it
 * again and exports the whole container into it. Salva deletes the target file and rebuilds the
 * container from that folder, so Apri must have created the folder first or Salva returns false.
 * Version information is kept as a separate entry at the container root and passes through a
 * temporary file that is then deleted.
 */
namespace Praticus.DAL
{
    public class PraticusSfs
    {
        #region CTor

        public PraticusSfs()
        {
        }

        #endregion

        #region Methods  

        /// <summary>
        /// The result is only the folder check made after CreateDocFolder. Nothing here catches
        /// errors, so exceptions from opening or exporting the container reach the caller.
        /// </summary>
        public static bool Apri(string guid, string path)
        {
            //Metodo che apre un file sfs
            CreateDocFolder(guid);

            bool retValue = ExistsDocFolder(guid);

            if (retValue)
            {
                // '/' is the separator for paths inside the container, as in every other
                // SolFileStream opened in these files.
                SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(path, '/');

                solFileStream.OpenForRead(SolFS.SolFileStream.FileAccessMode.Open);

                string docFolder = GetDocFolder(guid);

                bool exported = solFileStream.ExportDirectory(docFolder);

                solFileStream.CloseDown();
            }

            return retValue;
        }

        /// <summary>
        /// Returns false without touching the file when no working folder exists for the guid.
        /// Otherwise any exception while deleting, creating or filling the container turns into
        /// false.
        /// </summary>
        public static bool Salva(string guid, string path)
        {
            //Metodo che salva il file sfs
            bool retValue = true;

            if (!ExistsDocFolder(guid))
            {
                retValue = false;
            }
            else
            {
                try
                {
                    // The old file is deleted first so the container is built from scratch with
                    // Create. File.Delete does nothing when the file is absent.
                    System.IO.File.Delete(path);

                    SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(path, '/');
                    bool opened = solFileStream.OpenForWrite(SolFS.SolFileStream.FileAccessMode.Create);
                    bool added = solFileStream.AddFiles(GetDocFolder(guid), false);
                    solFileStream.CloseDown();
                }
                catch
                {
                    retValue = false;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Exports the version entry from the container root to a fixed temp path, normalises
        /// commas and lets VersionInfo parse the file. Returns false when no file was exported,
        /// when any exception occurs or when parsing fails. The finally block removes the temp file
        /// in every case.
        /// </summary>
        public static bool ReadVersionInfo(string path, Storage.VersionInfo version)
        {
            bool ok = true;

            string fullPath = System.IO.Path.Combine(Global.PathManager.FolderPathTemp, Resources.FileDoc.FileNameVersioneInfo);
            try
            {
                SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(path, '/');

                solFileStream.OpenForRead(SolFS.SolFileStream.FileAccessMode.Open);

                solFileStream.ExportFile("/" + Resources.FileDoc.FileNameVersioneInfo, fullPath);

                solFileStream.CloseDown();

                if (System.IO.File.Exists(fullPath))
                {
                    //sostituisco la virgola con il punto decimale
                    string strValue = System.IO.File.ReadAllText(fullPath);
                    // Example: 1,5 becomes 1.5 before parsing. Every comma in the text is
                    // replaced, not only decimal separators.
                    strValue = strValue.Replace(',', '.');
                    System.IO.File.WriteAllText(fullPath, strValue);


                    ok = version.ReadFromFile(fullPath);
                }
                else
                    ok = false;
            }
            catch
            {
                ok = false;
            }
            finally
            {
                if (System.IO.File.Exists(fullPath))
                    System.IO.File.Delete(fullPath);
            }

            return ok;
        }

        /// <summary>
        /// Writes the version to the same temp name that ReadVersionInfo uses. It then adds that
        /// file at the root of an existing container, opened with Open rather than Create so the
        /// other entries stay. Any exception yields false.
        /// </summary>
        public static bool WriteVersionInfo(string path, Storage.VersionInfo version)
        {
            bool ok = true;

            try
            {
                string fullPath = System.IO.Path.Combine(Global.PathManager.FolderPathTemp, Resources.FileDoc.FileNameVersioneInfo);

                ok = version.WriteToFile(fullPath);

                SolFS.SolFileStream solFileStream = new SolFS.SolFileStream(path, '/');

                solFileStream.OpenForWrite(SolFS.SolFileStream.FileAccessMode.Open);

                solFileStream.AddFile("/", Resources.FileDoc.FileNameVersioneInfo, fullPath);

                solFileStream.CloseDown();

                System.IO.File.Delete(fullPath);
            }
            catch
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// If the delete fails the folder can keep old files, because CreateDirectory does nothing
        /// for a folder that already exists.
        /// </summary>
        private static void CreateDocFolder(string guid)
        {
            //creo la sottocartella
            string folder = System.IO.Path.Combine(Global.PathManager.FolderPathDoc, guid);
            if (System.IO.Directory.Exists(folder))
            {
                try
                {
                    System.IO.Directory.Delete(folder, true);
                }
                catch { }
            }
            System.IO.Directory.CreateDirectory(folder);
        }
        #endregion

        #region private methods

        private static bool ExistsDocFolder(string guid)
        {
            string folder = System.IO.Path.Combine(Global.PathManager.FolderPathDoc, guid);

            return System.IO.Directory.Exists(folder);

        }

        #endregion

        /// <summary>
        /// This is the same path that CreateDocFolder and ExistsDocFolder build: the folder Apri
        /// fills and Salva packs.
        /// </summary>
        public static string GetDocFolder(string guid)
        {
            //ottiene la directory del progetto presente nella cartella Doc
            string docFolder = System.IO.Path.Combine(Global.PathManager.FolderPathDoc, guid);
            return docFolder;
        }
    }
}
