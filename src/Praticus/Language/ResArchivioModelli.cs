/*
 * Exposes the strings of an embedded resource table as read-only properties. One ResourceManager,
 * built on first access from the base name and this assembly, serves every property. Each property
 * passes its own key and the shared Culture to GetString, so setting Culture once changes the
 * language of all later reads.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResArchivioModelli.resx (Praticus.Language.ResArchivioModelli.resources).</summary>
    internal static class ResArchivioModelli
    {
        /// <summary>
        /// Backing field for ResourceManager; it stays null until the first property read and then
        /// holds the one manager that all reads reuse.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The base name must match the embedded .resources name exactly; if no resource with that
        /// name is found for the culture or its fallbacks, GetString throws
        /// MissingManifestResourceException rather than returning null.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResArchivioModelli", typeof(ResArchivioModelli).Assembly));

        /// <summary>
        /// When left null, GetString resolves with the thread's current UI culture, falling back
        /// through parent cultures to the neutral resources.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each key string must equal an entry name in the resx; a key with no entry makes the
        /// property return null instead of failing.
        /// </summary>
        internal static string AllegatiAEEG => ResourceManager.GetString("AllegatiAEEG", Culture);
        internal static string AllegatiCIG => ResourceManager.GetString("AllegatiCIG", Culture);
        internal static string DichiarazioneConformita => ResourceManager.GetString("DichiarazioneConformita", Culture);
        internal static string DichiarazioneProgettista => ResourceManager.GetString("DichiarazioneProgettista", Culture);
        internal static string ImpiantoAntennaTv => ResourceManager.GetString("ImpiantoAntennaTv", Culture);
        internal static string ImpiantoAntincendio => ResourceManager.GetString("ImpiantoAntincendio", Culture);
        internal static string ImpiantoCencelliAutomatici => ResourceManager.GetString("ImpiantoCencelliAutomatici", Culture);
        internal static string ImpiantoClimatizzazione => ResourceManager.GetString("ImpiantoClimatizzazione", Culture);
        internal static string ImpiantoElettricoCivile => ResourceManager.GetString("ImpiantoElettricoCivile", Culture);
        internal static string ImpiantoFotovoltaico => ResourceManager.GetString("ImpiantoFotovoltaico", Culture);
        internal static string ImpiantoGas => ResourceManager.GetString("ImpiantoGas", Culture);
        internal static string ImpiantoIdraulico => ResourceManager.GetString("ImpiantoIdraulico", Culture);
        internal static string ImpiantoRivelatori => ResourceManager.GetString("ImpiantoRivelatori", Culture);
        internal static string ImpiantoSollevamento => ResourceManager.GetString("ImpiantoSollevamento", Culture);
        internal static string ImpiantoTermoidraulico => ResourceManager.GetString("ImpiantoTermoidraulico", Culture);
        internal static string ImpiantoVentilazione => ResourceManager.GetString("ImpiantoVentilazione", Culture);
        internal static string ImpiantoVideoSorveglianza => ResourceManager.GetString("ImpiantoVideoSorveglianza", Culture);
        internal static string LibrettoImpianto => ResourceManager.GetString("LibrettoImpianto", Culture);
        internal static string LibrettoUsoManut => ResourceManager.GetString("LibrettoUsoManut", Culture);
        internal static string ModelliDefault => ResourceManager.GetString("ModelliDefault", Culture);
        internal static string ModelliPersonalizzati => ResourceManager.GetString("ModelliPersonalizzati", Culture);
        internal static string RaccoltaR => ResourceManager.GetString("RaccoltaR", Culture);
        /// <summary>
        /// The key contains a non-ASCII letter, so it has to match the resx entry character for
        /// character.
        /// </summary>
        internal static string RapportoTecnicoCompatibilità => ResourceManager.GetString("RapportoTecnicoCompatibilità", Culture);
        internal static string RelazioneTecnica => ResourceManager.GetString("RelazioneTecnica", Culture);
        internal static string RelazioneTipologica => ResourceManager.GetString("RelazioneTipologica", Culture);
        internal static string RelazioneTipologicaDescrittiva => ResourceManager.GetString("RelazioneTipologicaDescrittiva", Culture);
        internal static string VerificheEProve => ResourceManager.GetString("VerificheEProve", Culture);
    }
}
