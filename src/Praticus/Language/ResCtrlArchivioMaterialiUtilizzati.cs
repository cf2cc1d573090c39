/*
 * Reads five localized strings from its embedded resource table, each by a key equal to the
 * property name, through one ResourceManager created on first access and the shared Culture.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResCtrlArchivioMaterialiUtilizzati.resx (Praticus.Language.ResCtrlArchivioMaterialiUtilizzati.resources).</summary>
    internal static class ResCtrlArchivioMaterialiUtilizzati
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResCtrlArchivioMaterialiUtilizzati", typeof(ResCtrlArchivioMaterialiUtilizzati).Assembly));

        /// <summary>
        /// Null leaves GetString on the current UI culture; a value set here applies to all five
        /// properties at once.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string MaterialePratica => ResourceManager.GetString("MaterialePratica", Culture);
        internal static string NessunDatoDisponibile => ResourceManager.GetString("NessunDatoDisponibile", Culture);
        /// <summary>
        /// A key absent from the table yields null here rather than an exception.
        /// </summary>
        internal static string QAnnullareParametri => ResourceManager.GetString("QAnnullareParametri", Culture);
        internal static string RicercaVuota => ResourceManager.GetString("RicercaVuota", Culture);
        internal static string RisultatiRicerca => ResourceManager.GetString("RisultatiRicerca", Culture);
    }
}
