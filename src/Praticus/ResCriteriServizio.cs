/*
 * Exposes three strings read from the assembly's Praticus.ResCriteriServizio resources through a
 * ResourceManager made on first use and then reused. Each property looks its key up again on every
 * read, in Culture, or in the current UI culture while Culture is null; a missing key gives null.
 */
namespace Praticus
{
    /// <summary>Resource class: its strings come from ResCriteriServizio.resx (Praticus.ResCriteriServizio.resources).</summary>
    internal static class ResCriteriServizio
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.ResCriteriServizio", typeof(ResCriteriServizio).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string Int_0 => ResourceManager.GetString("Int_0", Culture);
        internal static string Int_1 => ResourceManager.GetString("Int_1", Culture);
        internal static string Int_10000 => ResourceManager.GetString("Int_10000", Culture);
    }
}
