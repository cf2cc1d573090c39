/*
 * Resource lookup for the manufacturer-archive manager's messages, through one ResourceManager
 * made on first use. Each property asks for its key in Culture.
 */
namespace Praticus.Archivi.Language
{
    /// <summary>Resource class: its strings come from ResArchivioProduttoreManager.resx (Praticus.Archivi.Language.ResArchivioProduttoreManager.resources).</summary>
    internal static class ResArchivioProduttoreManager
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Archivi.Language.ResArchivioProduttoreManager", typeof(ResArchivioProduttoreManager).Assembly));

        /// <summary>
        /// Null, the default, makes each lookup use the thread's current UI culture; setting it
        /// fixes the language of both strings below.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string ArchivioCorrotto => ResourceManager.GetString("ArchivioCorrotto", Culture);
        internal static string ArchivioPathErrato => ResourceManager.GetString("ArchivioPathErrato", Culture);
    }
}
