using System.IO;
using System.Reflection;

namespace App.Forms
{
    /// <summary>
    /// Writes a file that the program carries as an embedded resource into the current folder.
    /// </summary>
    public static class ResourceExtractor
    {
        /// <summary>
        /// The resource is named sourceName.language.fileName (sourceName is the application name);
        /// the key, the application version, is not part of the name. False when the program carries
        /// no such resource.
        /// </summary>
        public static bool ExtractResource(string fileName, string sourceName, string sourceKey, string language)
        {
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(sourceName + "." + language + "." + fileName);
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
