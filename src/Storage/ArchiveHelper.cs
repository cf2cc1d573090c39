/*
 * Static wrappers around SolFsStorageAdapter that move folders and files between an archive file
 * on disk and the regular file system. Each method builds its own adapter on the archive path with
 * '/' as separator, opens it, does one export, import, delete, create or lookup, and closes it, so
 * no adapter state is shared between calls. Exceptions are caught inside every method except for
 * the directory creation in ExtractArchiveFile: the bool methods report failure by returning
 * false, and the void methods report nothing. Three methods clear the read-only attribute of the
 * archive file before opening it.
 */
using System;
using System.IO;

namespace Storage {
    public sealed class ArchiveHelper {
        public ArchiveHelper() {
        }

        /// <summary>
        /// Extracts the archive directory named by path into outDir/path, deleting any existing
        /// copy there first. Returns true only if the output directory exists and both OpenStorage
        /// and ExportDirectoryTo return true.
        /// </summary>
        public static bool ExtractFolderFromArchive(string host, string path, string outDir) {
            // If path is rooted, Path.Combine returns path itself and outDir is dropped.
            string outPath = Path.Combine(outDir, path);//[出力先パス]/path

            // Failures to delete or create are ignored here; the Directory.Exists check below
            // decides whether extraction runs.
            try {
                if (Directory.Exists(outPath) == true) {
                    Directory.Delete(outPath, true);
                }
            } catch {
            }

            try {
                DirectoryInfo dirInfo = Directory.CreateDirectory(outPath);
            } catch {
            }

            bool rt = Directory.Exists(outPath);
            if (rt == true) {
                // Setting FileAttributes.Normal replaces every attribute, so hidden or archive
                // flags on the file are cleared along with ReadOnly.
                try {
                    // ファイルが読み取り専用属性か調べ
                    if ((File.GetAttributes(host) & FileAttributes.ReadOnly) ==FileAttributes.ReadOnly) {
                        // 読み取り専用属性を解除                        
                        File.SetAttributes(host, FileAttributes.Normal);
                    }

                    SolFsStorageAdapter solC = new SolFsStorageAdapter(host, '/');
                    bool rt2 = solC.OpenStorage(SolFsStorageAdapter.OpenMode.Open);

                    // The results of opening the storage and of the export decide the return value,
                    // as does any exception.
                    bool rt3 = solC.ExportDirectoryTo(path, outPath);
                    rt = rt2 && rt3;

                    // If OpenStorage or ExportDirectoryTo throws, this close is skipped and the
                    // catch sets the result to false.
                    solC.CloseStorage();
                } catch {
                    rt = false;
                }
            }

            return rt;
        }

        /// <summary>
        /// Exports the single entry ret1 from the archive at fsPath to the file outPath3, after
        /// creating its parent directory and deleting any existing file. The CreateDirectory call
        /// sits outside the try, so its exceptions reach the caller.
        /// </summary>
        public static bool ExtractArchiveFile(string fsPath, string ret1, string outPath3) {
            DirectoryInfo dirInfo = Directory.CreateDirectory(Path.GetDirectoryName(outPath3));
            bool ok = false;
            try {
                // ファイルが読み取り専用属性か調べ
                if ((File.GetAttributes(fsPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                    // 読み取り専用属性を解除                        
                    File.SetAttributes(fsPath, FileAttributes.Normal);
                }
                // File.Delete does not throw for a missing file, so extracting to a new path goes
                // on normally.
                File.Delete(outPath3);

                SolFsStorageAdapter fs = new SolFsStorageAdapter(fsPath, '/');
                bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);
                bool ret = fs.ExportFile(ret1, outPath3);
                ok = rt && ret;
                fs.CloseStorage();
            } catch {
            }

            // Returns false when opening or exporting fails or throws.
            return ok;
        }

        /// <summary>
        /// Works like ExtractFolderFromArchive but exports the whole archive into outDir1.
        /// </summary>
        public static bool ExtractArchiveToDirectory(string outDir1, string inPath) {
            try {
                if (Directory.Exists(outDir1) == true) {
                    Directory.Delete(outDir1, true);
                }
            } catch {
            }

            try {
                DirectoryInfo dirInfo = Directory.CreateDirectory(outDir1);
            } catch {
            }

            bool ret = Directory.Exists(outDir1);
            if (ret == true) {
                try {
                    // ファイルが読み取り専用属性か調べ
                    if ((File.GetAttributes(inPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                        // 読み取り専用属性を解除                        
                        File.SetAttributes(inPath, FileAttributes.Normal);
                    }

                    SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath, '/');
                    bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);
                    fs.ExportDirectory(outDir1);
                    // The result reflects only OpenStorage; the return value of ExportDirectory is
                    // not read.
                    ret = rt;

                    fs.CloseStorage();
                } catch {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds a new archive at inPath from the contents of outDir1, replacing any existing
        /// archive file. Returns false when outDir1 is missing, when create or import returns
        /// false, or on any exception.
        /// </summary>
        public static bool CreateArchiveFromDirectory(string outDir1, string inPath) {
            bool retA = true;

            if (Directory.Exists(outDir1) == false) {
                retA = false;
            } else {
                try {
                    File.Delete(inPath);
                    SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath, '/');
                    bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Create);
                    bool back = fs.ImportDirectory(outDir1, false);
                    retA = rt && back;
                    fs.CloseStorage();
                } catch {
                    retA = false;
                }
            }

            return retA;
        }

        /// <summary>
        /// Deletes the entry db_name from the archive root; results and exceptions are discarded.
        /// </summary>
        public static void RemoveFromArchive(string inPath, string db_name) {
            try {
                SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath, '/');
                bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);
                bool rt2 = fs.DeleteFile("/", db_name);
                fs.CloseStorage();
            } catch {
            }
        }

        /// <summary>
        /// Imports the file at outPath2 into the archive root under the name db_name; failures are
        /// silent.
        /// </summary>
        public static void AddFileToArchive(string inPath2, string outPath2, string db_name) {
            try {
                SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath2, '/');
                bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);

                fs.ImportFile(db_name, outPath2, "/", true, true, false, false, String.Empty);

                fs.CloseStorage();
            } catch {
            }
        }

        /// <summary>
        /// Creates imageDir5 inside the archive only when DirectoryExists reports it absent.
        /// </summary>
        public static void CreateArchiveDirectory(string inPath5, string imageDir5) {
            try {
                SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath5, '/');
                bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);
                bool rts = fs.DirectoryExists(imageDir5);
                if (rts == false) {
                    bool rt2 = fs.CreateDirectory(imageDir5, true);
                }
                fs.CloseStorage();
            } catch {

            }
        }

        /// <summary>
        /// Returns whether backDelSolPath exists as a file in the archive; any exception while
        /// opening or querying also gives false.
        /// </summary>
        public static bool ArchiveContainsEntry(string inPath4, string backDelSolPath) {
            bool retX = false;
            try {
                //ファイルが存在するか確認
                SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath4, '/');
                bool rt2 = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);
                retX = fs.FileExists(backDelSolPath);
                fs.CloseStorage();
            } catch {
                retX = false;
            }

            return retX;
        }

        /// <summary>
        /// Writes the archive entry fileName3 into the caller's stream3.
        /// </summary>
        public static void ReadArchiveEntryToStream(string inPath3, string fileName3, MemoryStream stream3) {
            try {
                SolFsStorageAdapter fs = new SolFsStorageAdapter(inPath3, '/');
                bool rt = fs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);
                bool ret = fs.ExportFileToStream(fileName3, stream3);
                fs.CloseStorage();
            } catch {
                // This only changes the local parameter; the caller's reference to the stream
                // stays as it was.
                stream3 = null;
            }
        }
    }
}
