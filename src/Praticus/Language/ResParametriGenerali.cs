/*
 * Reads a single localized string through a ResourceManager that is created from the embedded
 * table on first access and then reused, with Culture choosing the language, or the current UI
 * culture when it is null.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResParametriGenerali.resx (Praticus.Language.ResParametriGenerali.resources).</summary>
    internal static class ResParametriGenerali
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResParametriGenerali", typeof(ResParametriGenerali).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string Utente => ResourceManager.GetString("Utente", Culture);
    }
}
