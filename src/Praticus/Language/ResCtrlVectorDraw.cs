/*
 * Reads two localized strings from its embedded resource table through one ResourceManager built
 * on first access and the shared Culture.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResCtrlVectorDraw.resx (Praticus.Language.ResCtrlVectorDraw.resources).</summary>
    internal static class ResCtrlVectorDraw
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResCtrlVectorDraw", typeof(ResCtrlVectorDraw).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string FileNonCaricato => ResourceManager.GetString("FileNonCaricato", Culture);
        /// <summary>
        /// Like the other property, this yields null when the key has no entry in the table.
        /// </summary>
        internal static string FiltroEstensione => ResourceManager.GetString("FiltroEstensione", Culture);
    }
}
