/*
 * Reads a single localized string by its key through a ResourceManager created on first use from
 * the embedded table named in the base-name string.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResCtrlHomeRight.resx (Praticus.Language.ResCtrlHomeRight.resources).</summary>
    internal static class ResCtrlHomeRight
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResCtrlHomeRight", typeof(ResCtrlHomeRight).Assembly));

        /// <summary>
        /// Null keeps the current UI culture for the lookup.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string IndispensabiliInfo => ResourceManager.GetString("IndispensabiliInfo", Culture);
    }
}
