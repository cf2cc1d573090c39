/*
 * Serves four bitmaps from an embedded resource table; each property fetches its object by key
 * through one shared ResourceManager and casts it to Bitmap.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its images (blank placeholders) come from ResHomeApri.resx (Praticus.Language.ResHomeApri.resources).</summary>
    internal static class ResHomeApri
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResHomeApri", typeof(ResHomeApri).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// GetObject returns null for a missing key, and the cast lets that through as null; an
        /// entry of another type makes the cast throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap Apri => (System.Drawing.Bitmap)ResourceManager.GetObject("Apri", Culture);
        internal static System.Drawing.Bitmap Esempi => (System.Drawing.Bitmap)ResourceManager.GetObject("Esempi", Culture);
        internal static System.Drawing.Bitmap Recenti => (System.Drawing.Bitmap)ResourceManager.GetObject("Recenti", Culture);
        internal static System.Drawing.Bitmap Ricerca_Browser => (System.Drawing.Bitmap)ResourceManager.GetObject("Ricerca_Browser", Culture);
    }
}
