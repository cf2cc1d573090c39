// ImageResources: the editor's images (blank placeholders, each a base64 PNG string in ImageResources.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    /// <summary>
    /// As with the toolbar images, every read decodes a fresh Bitmap from base64 text, and a
    /// missing entry gives null.
    /// </summary>
    internal static class ImageResources
    {
        static ResourceManager resourceManager;
        /// <summary>
        /// Created on first read for the base name "DocumentEditor.ImageResources" and then reused
        /// by every property.
        /// </summary>
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.ImageResources", typeof(ImageResources).Assembly));
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The key comes from the property name; invalid base64 text throws FormatException from
        /// the decode.
        /// </summary>
        static Bitmap Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        internal static Bitmap AggiungiCartella => Get(nameof(AggiungiCartella));
        internal static Bitmap AggiungiModello => Get(nameof(AggiungiModello));
        internal static Bitmap Documenti => Get(nameof(Documenti));
        internal static Bitmap DocumentiRiservati => Get(nameof(DocumentiRiservati));
        internal static Bitmap Documento => Get(nameof(Documento));
        internal static Bitmap DocumentoRiservato => Get(nameof(DocumentoRiservato));
        internal static Bitmap DuplicaModello => Get(nameof(DuplicaModello));
        internal static Bitmap EliminaModello => Get(nameof(EliminaModello));
        internal static Bitmap EspandeTutto => Get(nameof(EspandeTutto));
        internal static Bitmap Filigrana => Get(nameof(Filigrana));
        /// <summary>
        /// The key is the unaccented Proprieta, distinct from the accented Proprietà of
        /// EditorToolbarImages; the two are not interchangeable.
        /// </summary>
        internal static Bitmap Proprieta => Get(nameof(Proprieta));
        internal static Bitmap RestringeTutto => Get(nameof(RestringeTutto));
        internal static Bitmap Rinomina => Get(nameof(Rinomina));
        internal static Bitmap Rtf => Get(nameof(Rtf));
        internal static Bitmap Sfondo => Get(nameof(Sfondo));
        internal static Bitmap SpostaIn => Get(nameof(SpostaIn));
        /// <summary>
        /// Reads the entry named "resx" and decodes it like the others.
        /// </summary>
        internal static Bitmap resx => Get(nameof(resx));
    }
}
