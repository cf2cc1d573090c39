// The program's zip and SFS container library DocManager uses, on
// ZipArchiveHelper (zip files) and SolFsStorageAdapter (SFS containers).
using System.IO;
using Storage;

namespace Praticus.Global
{
    public static class ZipLibrary
    {
        public static class CompressZip
        {
            public static bool Extract(string zipPath, string folderPath, string password) => ZipArchiveHelper.ExtractAll(zipPath, folderPath, password);

            public static void CompressDirectory(string folderPath, string zipPath, string password) => ZipArchiveHelper.CompressDirectory(folderPath, zipPath, password);
        }

        /// <summary>An SFS container, created when the file does not exist yet; Save writes it to disk.</summary>
        public class CompressSFS
        {
            /// <summary>The entries of a document container.</summary>
            public static class EX_File_Document
            {
                public static string FileVersion => Resources.FileDoc.FileNameVersioneInfo;
            }

            private readonly SolFsStorageAdapter sfs;

            public CompressSFS(string filePath, char separator)
            {
                sfs = new SolFsStorageAdapter(filePath, separator);
                sfs.OpenStorage(File.Exists(filePath) ? SolFsStorageAdapter.OpenMode.Open : SolFsStorageAdapter.OpenMode.Create);
            }

            /// <summary>Removes the entry from the root; false when there is none.</summary>
            public bool DeleteFile(string name) => sfs.DeleteFile(string.Empty, name);

            public bool AddFile(string filePath, string name, string folder, bool accessRead, bool accessWrite, bool uniqueFhan, bool useAcc, string description) =>
                sfs.ImportFile(filePath, name, folder, accessRead, accessWrite, uniqueFhan, useAcc, description);

            public void Save() => sfs.CloseStorage();
        }
    }
}
