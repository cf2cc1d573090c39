using System.IO;

namespace App.Forms
{
    /// <summary>
    /// File checks before opening or saving a document.
    /// </summary>
    public static class FileLockChecker
    {
        /// <summary>
        /// A file counts as locked when it cannot be opened for writing (in use, read-only, denied).
        /// </summary>
        public static bool IsFileLocked(string fileName)
        {
            try
            {
                using (File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
            catch (System.UnauthorizedAccessException)
            {
                return true;
            }
        }

        /// <summary>
        /// The full path of the file when it exists, else an empty string.
        /// </summary>
        public static string RicercaFile(string fileName)
        {
            return File.Exists(fileName) ? Path.GetFullPath(fileName) : string.Empty;
        }
    }
}
