/*
 * Exposes two strings of an embedded resource table; both properties share one lazily built
 * ResourceManager and the Culture setting, and both return null for a missing key.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResCtrlHomeApri.resx (Praticus.Language.ResCtrlHomeApri.resources).</summary>
    internal static class ResCtrlHomeApri
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResCtrlHomeApri", typeof(ResCtrlHomeApri).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns the stored text as it is; nothing here formats it.
        /// </summary>
        internal static string ECaricamentoFile_pErr => ResourceManager.GetString("ECaricamentoFile_pErr", Culture);
        internal static string IFileNonTrovato => ResourceManager.GetString("IFileNonTrovato", Culture);
    }
}
