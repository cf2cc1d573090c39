/*
 * Provides three localized strings from its embedded resource table, each read on every access
 * through one shared ResourceManager with the class's Culture.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResCtrlIntestazionePagina.resx (Praticus.Language.ResCtrlIntestazionePagina.resources).</summary>
    internal static class ResCtrlIntestazionePagina
    {
        /// <summary>
        /// Assigned on the first read of any property and reused after that.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResCtrlIntestazionePagina", typeof(ResCtrlIntestazionePagina).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Returns null when the key is not in the table for the chosen culture or its fallbacks.
        /// </summary>
        internal static string ErroreCopiaDatiGeneratore => ResourceManager.GetString("ErroreCopiaDatiGeneratore", Culture);
        internal static string ErroreIncollaDatiGeneratore => ResourceManager.GetString("ErroreIncollaDatiGeneratore", Culture);
        internal static string WarningSovrascritturaGeneratore => ResourceManager.GetString("WarningSovrascritturaGeneratore", Culture);
    }
}
