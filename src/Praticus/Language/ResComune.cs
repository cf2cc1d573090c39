/*
 * Serves twenty localized strings from one embedded resource table through a lazily created,
 * shared ResourceManager; every property reads the key equal to its own name with the shared
 * Culture.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResComune.resx (Praticus.Language.ResComune.resources).</summary>
    internal static class ResComune
    {
        /// <summary>
        /// Null until the first read; after that, the cached manager serves every property of the
        /// class.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Base name and assembly together locate the .resources; a base name that matches nothing
        /// makes each GetString throw MissingManifestResourceException.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResComune", typeof(ResComune).Assembly));

        /// <summary>
        /// A null Culture means GetString uses the current UI culture of the calling thread.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// The keys share the Comune_ prefix; each property returns null when its key is absent
        /// from the table, so callers see null rather than an exception.
        /// </summary>
        internal static string Comune_Abruzzo => ResourceManager.GetString("Comune_Abruzzo", Culture);
        internal static string Comune_Basilicata => ResourceManager.GetString("Comune_Basilicata", Culture);
        internal static string Comune_Calabria => ResourceManager.GetString("Comune_Calabria", Culture);
        internal static string Comune_Campania => ResourceManager.GetString("Comune_Campania", Culture);
        internal static string Comune_EmiliaRomagna => ResourceManager.GetString("Comune_EmiliaRomagna", Culture);
        internal static string Comune_FriuliVeneziaGiulia => ResourceManager.GetString("Comune_FriuliVeneziaGiulia", Culture);
        internal static string Comune_Lazio => ResourceManager.GetString("Comune_Lazio", Culture);
        internal static string Comune_Liguria => ResourceManager.GetString("Comune_Liguria", Culture);
        internal static string Comune_Lombardia => ResourceManager.GetString("Comune_Lombardia", Culture);
        internal static string Comune_Marche => ResourceManager.GetString("Comune_Marche", Culture);
        internal static string Comune_Molise => ResourceManager.GetString("Comune_Molise", Culture);
        internal static string Comune_Piemonte => ResourceManager.GetString("Comune_Piemonte", Culture);
        internal static string Comune_Puglia => ResourceManager.GetString("Comune_Puglia", Culture);
        internal static string Comune_Sardegna => ResourceManager.GetString("Comune_Sardegna", Culture);
        internal static string Comune_Sicilia => ResourceManager.GetString("Comune_Sicilia", Culture);
        internal static string Comune_Toscana => ResourceManager.GetString("Comune_Toscana", Culture);
        internal static string Comune_TrentinoAltoAdige => ResourceManager.GetString("Comune_TrentinoAltoAdige", Culture);
        internal static string Comune_Umbria => ResourceManager.GetString("Comune_Umbria", Culture);
        internal static string Comune_ValleDAosta => ResourceManager.GetString("Comune_ValleDAosta", Culture);
        /// <summary>
        /// Adding an entry needs a resx entry with the same key and a property here that reads it.
        /// </summary>
        internal static string Comune_Veneto => ResourceManager.GetString("Comune_Veneto", Culture);
    }
}
