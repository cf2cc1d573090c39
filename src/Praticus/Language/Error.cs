/*
 * Gives typed access to two strings of an embedded resource table: each property looks its key up
 * through one shared ResourceManager, using Culture, and yields null when the key is absent.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from Error.resx (Praticus.Language.Error.resources).</summary>
    internal static class Error
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.Error", typeof(Error).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string EFileNonEsiste => ResourceManager.GetString("EFileNonEsiste", Culture);
        internal static string EFolderNonEsiste => ResourceManager.GetString("EFolderNonEsiste", Culture);
    }
}
