// The path and file helpers FrmMain calls as Solrozo.Base.PathUtils and Solrozo.Base.IOUtility.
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
        /// <summary>
        /// Opens the file with the program the system associates with it. Mono's shell execute only
        /// starts programs, so on Linux the desktop's opener (xdg-open, from xdg-utils) gets the file,
        /// its backslashes read as MONO_IOMAP reads them. Gives back the process started, if any.
        /// </summary>
        public static Process OpenFileWithExternalApplication(string filePath)
        {
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                return Process.Start(new ProcessStartInfo("xdg-open", "\"" + filePath.Replace('\\', '/') + "\"") { UseShellExecute = false });
            else
                return Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }
    }
}
