// ImageResources: the editor's images (blank placeholders, each a base64 PNG string in ImageResources.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    internal static class ImageResources
    {
        static ResourceManager resourceManager;
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.ImageResources", typeof(ImageResources).Assembly));
        internal static CultureInfo Culture { get; set; }

        static Image Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        internal static Image AggiungiCartella => Get(nameof(AggiungiCartella));
        internal static Image AggiungiModello => Get(nameof(AggiungiModello));
        internal static Image Documenti => Get(nameof(Documenti));
        internal static Image DocumentiRiservati => Get(nameof(DocumentiRiservati));
        internal static Image Documento => Get(nameof(Documento));
        internal static Image DocumentoRiservato => Get(nameof(DocumentoRiservato));
        internal static Image DuplicaModello => Get(nameof(DuplicaModello));
        internal static Image EliminaModello => Get(nameof(EliminaModello));
        internal static Image EspandeTutto => Get(nameof(EspandeTutto));
        internal static Image Filigrana => Get(nameof(Filigrana));
        internal static Image Proprieta => Get(nameof(Proprieta));
        internal static Image RestringeTutto => Get(nameof(RestringeTutto));
        internal static Image Rinomina => Get(nameof(Rinomina));
        internal static Image Rtf => Get(nameof(Rtf));
        internal static Image Sfondo => Get(nameof(Sfondo));
        internal static Image SpostaIn => Get(nameof(SpostaIn));
        internal static Image resx => Get(nameof(resx));
    }
}
