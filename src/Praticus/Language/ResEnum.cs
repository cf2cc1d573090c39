namespace Praticus.Language
{
    /// <summary>Resource class: its enum display texts (looked up by StringValue keys) come from ResEnum.resx (Praticus.Language.ResEnum.resources).</summary>
    internal static class ResEnum
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.ResEnum", typeof(ResEnum).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }
    }
}
