/*
 * Resource lookup for the manufacturer-archive strings, through one ResourceManager made on first
 * use. Each string comes in the Culture set here, or in the thread's current UI culture while
 * Culture is null.
 */
namespace Praticus.Archivi.Language
{
    /// <summary>Resource class: its strings come from ResArchivioProduttore.resx (Praticus.Archivi.Language.ResArchivioProduttore.resources).</summary>
    internal static class ResArchivioProduttore
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Archivi.Language.ResArchivioProduttore", typeof(ResArchivioProduttore).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString gives null when no resource set in the fallback chain has the key.
        /// </summary>
        internal static string ObjectNonÈUnArchivioProduttore => ResourceManager.GetString("ObjectNonÈUnArchivioProduttore", Culture);
    }
}
