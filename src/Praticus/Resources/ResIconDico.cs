/*
 * Exposes two icons read from the assembly's Praticus.Resources.ResIconDico resources through a
 * ResourceManager built on first access and then reused. Every read fetches the object again for
 * Culture, or for the current UI culture while Culture is null, and casts it to Icon, so a missing
 * key gives null.
 */
namespace Praticus.Resources
{
    /// <summary>Resource class: its icons (blank placeholders) come from ResIconDico.resx (Praticus.Resources.ResIconDico.resources).</summary>
    internal static class ResIconDico
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Resources.ResIconDico", typeof(ResIconDico).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static System.Drawing.Icon applicazione => (System.Drawing.Icon)ResourceManager.GetObject("applicazione", Culture);
        internal static System.Drawing.Icon documento => (System.Drawing.Icon)ResourceManager.GetObject("documento", Culture);
    }
}
