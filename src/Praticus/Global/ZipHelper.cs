// The program's zip container helper: reads the entries of a
// container and packs a working folder back into one.
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Praticus.Global
{
    public class ZipHelper
    {
        /// <summary>The folder of the certification models inside the certifications container.</summary>
        public const string FOLDER_XMLCERTIFICAZIONI = "XmlCertificazioni";

        private readonly string zipPath;
        private readonly char separator;

        public ZipHelper(string zipPath, char separator)
        {
            this.zipPath = zipPath;
            this.separator = separator;
        }

        /// <summary>True when the container holds the entry, or a folder of that name.</summary>
        public bool IsFileContained(string name)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
                return zip.Entries.Any(e => e.FullName == name || e.FullName.StartsWith(name.TrimEnd(separator) + separator));
        }

        /// <summary>Writes the entry to destPath; false when the container has no such entry.</summary>
        public bool ExtractFileFrom(string entryName, string destPath)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(entryName);
                if (entry == null) return false;
                Directory.CreateDirectory(Path.GetDirectoryName(destPath));
                entry.ExtractToFile(destPath, true);
                return true;
            }
        }

        /// <summary>Entries are read straight from the container, so nothing is left behind.</summary>
        public void DeleteTemporaryFiles()
        {
        }

        /// <summary>Packs the folder into the container (replacing it) and removes the folder.</summary>
        public static bool MoveFileInDirectory(string folderPath, string zipPath)
        {
            if (!Directory.Exists(folderPath)) return false;
            if (File.Exists(zipPath)) File.Delete(zipPath);
            ZipFile.CreateFromDirectory(folderPath, zipPath);
            Directory.Delete(folderPath, true);
            return true;
        }
    }
}
