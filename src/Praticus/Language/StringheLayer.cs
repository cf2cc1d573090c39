/*
 * Supplies seventeen localized strings from its embedded resource table; each property reads the
 * key equal to its own name through one lazily created ResourceManager and the shared Culture.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from StringheLayer.resx (Praticus.Language.StringheLayer.resources).</summary>
    internal static class StringheLayer
    {
        /// <summary>
        /// Null until the first property read, then reused for all seventeen lookups.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.StringheLayer", typeof(StringheLayer).Assembly));

        /// <summary>
        /// Null leaves the lookup on the current UI culture, with its fallbacks to parent and
        /// neutral resources.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// A key without an entry in the table yields null here, not an exception; the properties
        /// follow ordinal key order.
        /// </summary>
        internal static string Layer0 => ResourceManager.GetString("Layer0", Culture);
        internal static string LayerAntincendio => ResourceManager.GetString("LayerAntincendio", Culture);
        internal static string LayerArchitettonico => ResourceManager.GetString("LayerArchitettonico", Culture);
        /// <summary>
        /// The key string is matched exactly as written against the resx entry, so changing either
        /// side alone makes this return null.
        /// </summary>
        internal static string LayerCorniceQuandro => ResourceManager.GetString("LayerCorniceQuandro", Culture);
        internal static string LayerDisegnoQuadro => ResourceManager.GetString("LayerDisegnoQuadro", Culture);
        internal static string LayerElettrico => ResourceManager.GetString("LayerElettrico", Culture);
        internal static string LayerGas => ResourceManager.GetString("LayerGas", Culture);
        internal static string LayerGiunti => ResourceManager.GetString("LayerGiunti", Culture);
        internal static string LayerGuaine => ResourceManager.GetString("LayerGuaine", Culture);
        internal static string LayerIdraulico => ResourceManager.GetString("LayerIdraulico", Culture);
        internal static string LayerImmagini => ResourceManager.GetString("LayerImmagini", Culture);
        internal static string LayerQuote => ResourceManager.GetString("LayerQuote", Culture);
        internal static string LayerSfondo => ResourceManager.GetString("LayerSfondo", Culture);
        internal static string LayerSfondoCut => ResourceManager.GetString("LayerSfondoCut", Culture);
        internal static string LayerTesto => ResourceManager.GetString("LayerTesto", Culture);
        internal static string LayerTestoEntitaTavola => ResourceManager.GetString("LayerTestoEntitaTavola", Culture);
        internal static string LayerTubazioniConduttura => ResourceManager.GetString("LayerTubazioniConduttura", Culture);
    }
}
