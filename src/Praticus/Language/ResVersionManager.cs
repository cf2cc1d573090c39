/*
 * Serves five localized strings from its embedded resource table; each property calls GetString
 * with its own key and the shared Culture on one ResourceManager built on first use.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResVersionManager.resx (Praticus.Language.ResVersionManager.resources).</summary>
    internal static class ResVersionManager
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResVersionManager", typeof(ResVersionManager).Assembly));

        /// <summary>
        /// Null means the current UI culture; any value set here holds for all five properties
        /// until it is changed.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string FileConvertire => ResourceManager.GetString("FileConvertire", Culture);
        /// <summary>
        /// A key missing from the table gives null, not an exception.
        /// </summary>
        internal static string FileNonCompatibile1 => ResourceManager.GetString("FileNonCompatibile1", Culture);
        internal static string FileNonDiApplicazione => ResourceManager.GetString("FileNonDiApplicazione", Culture);
        internal static string FileRealizzatoVersioneRecente => ResourceManager.GetString("FileRealizzatoVersioneRecente", Culture);
        internal static string FileSolaLettura => ResourceManager.GetString("FileSolaLettura", Culture);
    }
}
