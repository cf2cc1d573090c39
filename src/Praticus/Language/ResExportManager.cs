/*
 * Reads one localized string by key from its embedded resource table, using a ResourceManager
 * created on first access and the Culture set here, or the current UI culture when Culture is
 * null.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from ResExportManager.resx (Praticus.Language.ResExportManager.resources).</summary>
    internal static class ResExportManager
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResExportManager", typeof(ResExportManager).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string MessaggioNotExecuteEDU => ResourceManager.GetString("MessaggioNotExecuteEDU", Culture);
    }
}
