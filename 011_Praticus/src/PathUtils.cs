// The path and file helpers FrmMain calls as Solrozo.Base.PathUtils and Solrozo.Base.IOUtility,
// written from its calls.
using System.Diagnostics;
using System.IO;

namespace Solrozo.Base
{
    public static class PathUtils
    {
        /// <summary>
        /// The path without surrounding blanks and quotes, as a full path, when that file or folder
        /// exists; otherwise the empty string.
        /// </summary>
        public static string EscapeFilename(string path)
        {
            string pulito = (path ?? string.Empty).Trim().Trim('"');
            if (pulito.Length == 0 || !(File.Exists(pulito) || Directory.Exists(pulito)))
                return string.Empty;
            return Path.GetFullPath(pulito);
        }
    }

    public static class IOUtility
    {
        /// <summary>Opens the file with the program Windows associates with it.</summary>
        public static void OpenFileWithExternalApplication(string filePath)
        {
            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }
    }
}
