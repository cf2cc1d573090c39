/*
 * Exposes five localized strings from the Praticus.ResCorpiScaldanti table, outside the Language
 * namespace, through one lazily created ResourceManager and the shared Culture.
 */
namespace Praticus
{
    /// <summary>Resource class: its strings come from ResCorpiScaldanti.resx (Praticus.ResCorpiScaldanti.resources).</summary>
    internal static class ResCorpiScaldanti
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.ResCorpiScaldanti", typeof(ResCorpiScaldanti).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string Int_0 => ResourceManager.GetString("Int_0", Culture);
        internal static string Int_1 => ResourceManager.GetString("Int_1", Culture);
        /// <summary>
        /// The properties follow ordinal key order, which places Int_10000 before Int_2; each
        /// returns null when its key is absent.
        /// </summary>
        internal static string Int_10000 => ResourceManager.GetString("Int_10000", Culture);
        internal static string Int_2 => ResourceManager.GetString("Int_2", Culture);
        internal static string Int_3 => ResourceManager.GetString("Int_3", Culture);
    }
}
