/*
 * Manages one document: it forwards path properties to the DocumentInfo held in Info, keeps a
 * read/write FileStream open between OpenDocumentFile and CloseFile, decides whether saving is
 * allowed, and hands file validation to an optional IFileChecker. Info has to be set before any
 * path property, OpenDocumentFile or CanSave is used, since each reads it without a null check.
 * The static RotateBackups keeps numbered backup copies of a file and uses no instance state.
 */
using System;
using System.IO;

namespace Storage
{
    public sealed class DocumentManager
    {
        protected DocumentInfo Info;
        protected bool NewDocumentFlag;
        protected FileStream OpenFile;
        protected bool ReadOnlyState;
        protected static int DefaultLevel = 1;
        /// <summary>
        /// Null when built with the parameterless constructor; CheckFile then accepts every file.
        /// </summary>
        private IFileChecker fileChecker;
        protected VersionInfo VersionData = new VersionInfo();
        public DocumentManager()
        {
        }

        public DocumentManager(IFileChecker checker)
        {
            fileChecker = checker;
        }

        public string FilePath
        {
            get
            {
                return Info.FilePath;
            }
        }

        public string FolderPath
        {
            get
            {
                return Info.FolderPath;
            }
        }

        public string FileFullName
        {
            get
            {
                return Info.FileFullName;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return ReadOnlyState;
            }
            set
            {
                ReadOnlyState = value;
            }
        }

        public bool IsNuovoDocumento
        {
            get
            {
                return NewDocumentFlag;
            }
        }

        public VersionInfo VersionInfo
        {
            get
            {
                return VersionData;
            }
            set
            {
                VersionData = value;
            }
        }

        public event EventHandler<DocumentEventArgs> DocumentChanged;

        protected void OnDocumentChanged(DocumentEventArgs e)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            EventHandler<DocumentEventArgs> handler = DocumentChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public void OpenDocumentFile()
        {
            // An empty path leaves OpenFile untouched; otherwise the existing file is opened for
            // reading and writing and held until CloseFile.
            if (!string.IsNullOrEmpty(Info.FilePath))
            {
                OpenFile = File.Open(Info.FilePath, FileMode.Open, FileAccess.ReadWrite);
            }
        }

        public void CloseFile()
        {
            if (OpenFile != null)
            {
                OpenFile.Close();
                // Clearing the field makes a second CloseFile or CloseDocument a no-op.
                OpenFile = null;
            }
        }

        public void CloseDocument()
        {
            CloseFile();
        }

        public bool CanSave()
        {
            // Saving needs a new or modified document, and even then a program archive (status
            // Expired) is refused; ReadOnly is not consulted.
            if (NewDocumentFlag || Info.IsModified)
            {
                return !Info.IsArchivioProgramma;
            }
            return false;
        }

        public bool CheckFile(string filePath, ApplicationInfo applicationInfo)
        {
            // Passes a fresh VersionInfo and leaves the version warning flag at false.
            return CheckFile(filePath, applicationInfo, new VersionInfo());
        }

        public bool CheckFile(string filePath, ApplicationInfo applicationInfo, VersionInfo versionInfo, bool openWithoutVersionWarning = false)
        {
            bool result = true;
            if (fileChecker != null)
            {
                result = fileChecker.CheckFile(filePath, applicationInfo, versionInfo, openWithoutVersionWarning);
            }
            return result;
        }

        public static void RotateBackups(string sourceFile, string backupFolder, int backupCount, string extension)
        {
            try
            {
                // An empty folder turns backups off; a null folder throws here and reaches the
                // outer catch, so the method also returns quietly.
                if (backupFolder.Length == 0)
                {
                    return;
                }
                DirectoryInfo directory = new DirectoryInfo(backupFolder);
                if (!directory.Exists)
                {
                    // DirectoryInfo.Create also makes any missing parent folders.
                    directory.Create();
                }
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(sourceFile);
                string basePath = Path.Combine(backupFolder, fileNameWithoutExtension);
                // Example: with a count of 3 and ".bak", slot _03 is deleted, _02 moves to _03,
                // _01 moves to _02, and the source is copied to _01.
                // The "00" format pads to two digits, so names stay aligned up to 99 and widen
                // beyond that.
                string oldestBackup = $"{basePath}_{backupCount:00}{extension}";
                if (File.Exists(oldestBackup))
                {
                    try
                    {
                        // A failed delete is ignored here, but moving into that still-occupied
                        // slot below then throws, and the outer catch ends the rotation before the
                        // new copy is made.
                        File.Delete(oldestBackup);
                    }
                    catch
                    {
                    }
                }
                // Going from the highest slot down moves each file into a slot just emptied, so no
                // backup is overwritten.
                for (int slot = backupCount - 1; slot > 0; slot--)
                {
                    string backup = $"{basePath}_{slot:00}{extension}";
                    if (File.Exists(backup))
                    {
                        string nextBackup = $"{basePath}_{slot + 1:00}{extension}";
                        File.Move(backup, nextBackup);
                    }
                }
                // With a count of zero only a leftover _00 file is deleted above and no copy is
                // made.
                if (backupCount > 0)
                {
                    string firstBackup = $"{basePath}_01{extension}";
                    // Overwrite lets the copy replace a _01 file that survived a failed delete
                    // when the count is 1, because the loop moves nothing then.
                    File.Copy(sourceFile, firstBackup, overwrite: true);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
