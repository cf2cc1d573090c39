/*
 * Reads one localized string by key from its embedded resource table through a ResourceManager
 * created on first access; Culture chooses the language, or the current UI culture does when
 * Culture is null.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from StringheInput.resx (Praticus.Language.StringheInput.resources).</summary>
    internal static class StringheInput
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.StringheInput", typeof(StringheInput).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string VoceAltro => ResourceManager.GetString("VoceAltro", Culture);
    }
}
