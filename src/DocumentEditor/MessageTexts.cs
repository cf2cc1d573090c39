// MessageTexts: the editor's strings (MessageTexts.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;

namespace DocumentEditor
{
    /// <summary>
    /// Each property looks up its entry afresh through Get, so a change of Culture applies to the
    /// next read.
    /// </summary>
    internal static class MessageTexts
    {
        static ResourceManager resourceManager;
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.MessageTexts", typeof(MessageTexts).Assembly));
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The key equals the property name; a missing entry returns null, and a null Culture means
        /// the current UI culture.
        /// </summary>
        static string Get(string name) => ResourceManager.GetString(name, Culture);
        internal static string ErroreNellaLetturaDelFileXML => Get(nameof(ErroreNellaLetturaDelFileXML));
        internal static string Informazione => Get(nameof(Informazione));
        internal static string resx => Get(nameof(resx));
    }
}
