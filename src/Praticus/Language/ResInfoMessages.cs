/*
 * Reads three localized strings from its embedded resource table through one lazily built
 * ResourceManager. LanguageSupport.GetInfo uses the same manager and Culture, so setting Culture
 * here also changes the language GetInfo looks up, and GetInfo can reach any key of this table,
 * not only these three.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResInfoMessages.resx (Praticus.Language.ResInfoMessages.resources).</summary>
    internal static class ResInfoMessages
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResInfoMessages", typeof(ResInfoMessages).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string IFileNonTrovatoFormat => ResourceManager.GetString("IFileNonTrovatoFormat", Culture);
        internal static string INFORMAZIONE => ResourceManager.GetString("INFORMAZIONE", Culture);
        internal static string QMessaggioSalvataggioDefault => ResourceManager.GetString("QMessaggioSalvataggioDefault", Culture);
    }
}
