using System.IO;
using System.Reflection;

namespace App.Forms
{
    /// <summary>
    /// Writes a file carried as an embedded resource of another assembly into the current folder.
    /// </summary>
    public static class ResourceExtractor
    {
        /// <summary>
        /// Looks in the assembly file sourceName for the resource sourceKey.language.fileName, then
        /// sourceKey.fileName, and writes the first found to fileName; false when the assembly or the
        /// resource is missing.
        /// </summary>
        public static bool ExtractResource(string fileName, string sourceName, string sourceKey, string language)
        {
            if (string.IsNullOrEmpty(sourceName) || !File.Exists(sourceName))
                return false;
            Assembly assembly = Assembly.LoadFrom(sourceName);
            Stream stream = assembly.GetManifestResourceStream(sourceKey + "." + language + "." + fileName)
                ?? assembly.GetManifestResourceStream(sourceKey + "." + fileName);
            if (stream == null)
                return false;
            using (stream)
            using (FileStream file = File.Create(fileName))
            {
                stream.CopyTo(file);
            }
            return true;
        }
    }
}
