/*
 * Wraps SharpZipLib to zip a whole directory tree, extract one named entry or the whole archive,
 * and test an archive, each with an optional password. CompressDirectory works out how much of
 * each full path to strip, then compressDir walks the tree recursively and writes directory and
 * file entries. The extract methods catch every exception and report failure as false. ExtractAll
 * uses isInsideFolder to skip entries whose resolved path would land outside the target folder.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace Storage
{
    public static class ZipArchiveHelper
    {
        public static void CompressDirectory(string DirToCompress, string ZipFilename, string Password = "")
        {
            using (ZipOutputStream OutputStream = new ZipOutputStream(File.Create(ZipFilename)))
            {
                // Level 3 is a moderate setting on the 0 to 9 deflate scale, trading some size for
                // speed.
                OutputStream.SetLevel(3);
                OutputStream.Password = Password;
                // The offset strips the base folder and its separator from every path. For
                // example, "C:\data" has length 7 and gives offset 8, so "C:\data\sub\a.txt"
                // becomes "sub\a.txt"; "C:\data\" has length 8 and gives the same 8.
                int folderOffset = DirToCompress.Length + (DirToCompress.EndsWith("\\") ? 0 : 1);
                compressDir(DirToCompress, OutputStream, folderOffset);

                // Making the zip stream the owner means closing it also closes the FileStream from
                // File.Create.
                OutputStream.IsStreamOwner = true;
                OutputStream.Close();
                OutputStream.Dispose();
            }
        }

        public static bool ExtractFile(string ZipFilename, string SearchingFileName, string extractPath, string Password = "")
        {
            bool ret = false;
            ZipFile zipFile = null;
            FileStream fs = null;
            Stream zipStream = null;
            byte[] buffer = new byte[4096];

            try
            {
                zipFile = new ZipFile(File.OpenRead(ZipFilename));
                if (!string.IsNullOrEmpty(Password))
                    zipFile.Password = Password;

                foreach (ZipEntry zipEntry in zipFile)
                {
                    // The match is exact and case-sensitive on the entry's full name as stored in
                    // the archive, folder part included; only the first match is extracted.
                    if (zipEntry.IsFile && zipEntry.Name.Equals(SearchingFileName))
                    {
                        string fileName = zipEntry.Name;

                        zipStream = zipFile.GetInputStream(zipEntry);
                        // extractPath is the full destination file name, not a folder; an existing
                        // file is overwritten, and a missing parent folder throws, which is
                        // reported as false.
                        using (fs = File.Create(extractPath))
                        {
                            StreamUtils.Copy(zipStream, fs, buffer);
                            fs.Close();
                        }
                        zipStream.Close();
                        zipStream.Dispose();

                        ret = true;
                        break;
                    }
                }
            }
            catch
            {
                // Any failure, such as a missing archive, a wrong password or an I/O error, yields
                // false; a partly written file may remain.
                ret = false;
            }
            finally
            {
                if (zipFile != null)
                {
                    zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zipFile.Close();
                }
            }

            return ret;
        }

        public static bool ExtractAll(string ZipFilename, string extractPath, string Password = "")
        {
            // Starting at true means an archive with no entries reports success.
            bool ret = true;
            ZipFile zipFile = null;
            FileStream fs = null;
            Stream zipStream = null;
            byte[] buffer = new byte[4096];

            try
            {
                zipFile = new ZipFile(File.OpenRead(ZipFilename));
                if (!string.IsNullOrEmpty(Password))
                    zipFile.Password = Password;

                foreach (ZipEntry zipEntry in zipFile)
                {
                    if (zipEntry.IsFile)
                    {
                        // Walk the files / directories in the zip, extracting as we go.

                        string fileName = zipEntry.Name;

                        string fullZipToPath = Path.Combine(extractPath, fileName);
                        // Entry names with ".." or rooted paths are skipped. For example,
                        // "../x.txt" under "C:\out" resolves to "C:\x.txt\", which does not start
                        // with "C:\out\".
                        if (!isInsideFolder(extractPath, fullZipToPath))
                            continue;

                        zipStream = zipFile.GetInputStream(zipEntry);

                        string directoryName = Path.GetDirectoryName(fullZipToPath);
                        // Parent folders are created here because a file entry can appear without
                        // a separate directory entry before it.
                        if (directoryName.Length > 0) Directory.CreateDirectory(directoryName);

                        using (fs = File.Create(fullZipToPath))
                        {
                            StreamUtils.Copy(zipStream, fs, buffer);
                            fs.Close();
                        }
                        zipStream.Close();
                        zipStream.Dispose();
                    }
                    else
                    {
                        string fileName = zipEntry.Name;
                        string fullZipToPath = Path.Combine(extractPath, fileName);
                        if (!isInsideFolder(extractPath, fullZipToPath))
                            continue;
                        if (fullZipToPath.Length > 0) Directory.CreateDirectory(fullZipToPath);
                    }
                }
            }
            catch
            {
                // The first exception stops the loop, so files extracted before it stay on disk
                // even though false is returned.
                ret = false;
            }
            finally
            {
                if (zipFile != null)
                {
                    zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zipFile.Close();
                }
            }

            return ret;
        }


        private static bool isInsideFolder(string basePath, string fullPath)
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            // Both paths are made absolute and given a trailing separator so that "C:\out" does
            // not match a sibling such as "C:\outside"; an empty base means the current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!root.EndsWith(separator))
                root += separator;
            string target = Path.GetFullPath(fullPath);
            if (!target.EndsWith(separator))
                target += separator;
            // The comparison ignores case, so a difference only in letter case still counts as
            // inside.
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Depth-first walk that writes the folder's directory entry, then its files, then recurses
        /// into each subfolder with the same offset.
        /// </summary>
        private static void compressDir(string path, ZipOutputStream OutputStream, int folderOffset)
        {
            string[] files = Directory.GetFiles(path);

            // For the top folder the path is shorter than the offset, so the name is empty and no
            // directory entry is written for it.
            string foldername = path.Length > folderOffset ? path.Substring(folderOffset) : "";
            bool emtpy = string.IsNullOrEmpty(foldername);

            // The backslashes become '/' and the trailing '/' marks the entry as a directory.
            string entryText = emtpy ? "" : foldername.Replace('\\', '/') + "/";
            if (!string.IsNullOrEmpty(entryText))
            {
                ZipEntry entry = new ZipEntry(entryText)
                {
                    DateTime = Directory.GetLastWriteTime(path),
                    Size = 0
                };

                OutputStream.PutNextEntry(entry);
                OutputStream.CloseEntry();
            }

            foreach (string filename in files)
            {
                string sub = filename.Length > folderOffset ? filename.Substring(folderOffset) : "";
                // ZIP entry names use forward slashes; CleanName then normalizes the name before
                // it is stored.
                string newentry = ZipEntry.CleanName(sub.Replace('\\', '/'));
                ZipEntry entry = new ZipEntry(newentry)
                {
                    DateTime = File.GetLastWriteTime(filename),
                    Size = new FileInfo(filename).Length
                };

                OutputStream.PutNextEntry(entry);
                byte[] buffer = new byte[4096];
                using (FileStream fileStream = File.OpenRead(filename))
                {
                    StreamUtils.Copy(fileStream, OutputStream, buffer);
                    fileStream.Close();
                }
                OutputStream.CloseEntry();
            }
            string[] folders = Directory.GetDirectories(path);
            foreach (string folder in folders)
            {
                compressDir(folder, OutputStream, folderOffset);
            }

        }

        public static bool TestArchive(string ZipFilename, string ZipPassword = "")
        {
            bool ret = false;
            try
            {
                using (ZipFile ZipFileToTest = new ZipFile(ZipFilename))
                {
                    if (!string.IsNullOrEmpty(ZipPassword))
                        ZipFileToTest.Password = ZipPassword;
                    // Passing true also tests the entry data, not only the headers; any exception,
                    // such as a missing file, leaves the result false.
                    ret = ZipFileToTest.TestArchive(true);
                }
            }
            catch { }
            return ret;
        }
    }
}
