// StyleStrings: the editor's strings (StyleStrings.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;

namespace DocumentEditor
{
    /// <summary>
    /// No string is stored: each property asks the resource manager on every read, using whatever
    /// Culture is set at that moment.
    /// </summary>
    internal static class StyleStrings
    {
        /// <summary>
        /// Stays null until first access through ResourceManager.
        /// </summary>
        static ResourceManager resourceManager;
        /// <summary>
        /// The first access builds the manager for "DocumentEditor.StyleStrings" from this class's
        /// assembly; later accesses reuse it.
        /// </summary>
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.StyleStrings", typeof(StyleStrings).Assembly));
        /// <summary>
        /// Null leaves the choice to the current UI culture; setting it switches every string below
        /// at its next read.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns null for a key with no entry, so a misspelt property reads as null
        /// rather than throwing.
        /// </summary>
        static string Get(string name) => ResourceManager.GetString(name, Culture);
        internal static string DettagliNormal => Get(nameof(DettagliNormal));
        internal static string DettagliParagrafo => Get(nameof(DettagliParagrafo));
        internal static string DettagliParagrafoInSommario => Get(nameof(DettagliParagrafoInSommario));
        internal static string DettagliRiferimento => Get(nameof(DettagliRiferimento));
        internal static string DettagliSottoparagrafo => Get(nameof(DettagliSottoparagrafo));
        internal static string DettagliSottotitolo => Get(nameof(DettagliSottotitolo));
        internal static string DettagliSottotitoloInSommario => Get(nameof(DettagliSottotitoloInSommario));
        internal static string DettagliTabelle => Get(nameof(DettagliTabelle));
        internal static string DettagliTitolo => Get(nameof(DettagliTitolo));
        internal static string DettagliTitoloInSommario => Get(nameof(DettagliTitoloInSommario));
        /// <summary>
        /// NomeStile1 to NomeStile6 are six separate keys; adding a seventh needs both a property
        /// and a matching entry.
        /// </summary>
        internal static string NomeStile1 => Get(nameof(NomeStile1));
        internal static string NomeStile2 => Get(nameof(NomeStile2));
        internal static string NomeStile3 => Get(nameof(NomeStile3));
        internal static string NomeStile4 => Get(nameof(NomeStile4));
        internal static string NomeStile5 => Get(nameof(NomeStile5));
        internal static string NomeStile6 => Get(nameof(NomeStile6));
        internal static string NuovoStile => Get(nameof(NuovoStile));
        /// <summary>
        /// Each key equals its property name, so TestoAnteprimaParagrafo reads the entry
        /// "TestoAnteprimaParagrafo".
        /// </summary>
        internal static string TestoAnteprimaParagrafo => Get(nameof(TestoAnteprimaParagrafo));
        internal static string TestoAnteprimaParagrafoInSommario => Get(nameof(TestoAnteprimaParagrafoInSommario));
        internal static string TestoAnteprimaRiferimento => Get(nameof(TestoAnteprimaRiferimento));
        internal static string TestoAnteprimaSottoparagrafo => Get(nameof(TestoAnteprimaSottoparagrafo));
        internal static string TestoAnteprimaSottotitolo => Get(nameof(TestoAnteprimaSottotitolo));
        internal static string TestoAnteprimaSottotitoloInSommario => Get(nameof(TestoAnteprimaSottotitoloInSommario));
        internal static string TestoAnteprimaTitolo => Get(nameof(TestoAnteprimaTitolo));
        internal static string TestoAnteprimaTitoloInSommario => Get(nameof(TestoAnteprimaTitoloInSommario));
        internal static string TestoCorpo => Get(nameof(TestoCorpo));
        internal static string TestoTabelle => Get(nameof(TestoTabelle));
        /// <summary>
        /// Looked up like the rest, under the lower-case key "resx", which must match exactly.
        /// </summary>
        internal static string resx => Get(nameof(resx));
    }
}
