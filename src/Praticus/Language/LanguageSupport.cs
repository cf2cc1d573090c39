namespace Praticus.Language
{
    /// <summary>
    /// Looks up the program's info messages by key.
    /// </summary>
    internal static class LanguageSupport
    {
        /// <summary>The info message under key in ResInfoMessages; the key itself when there is none.</summary>
        internal static string GetInfo(string key) => ResInfoMessages.ResourceManager.GetString(key, ResInfoMessages.Culture) ?? key;
    }
}
