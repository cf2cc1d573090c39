// CompositionImages: the editor's images (blank placeholders, each a base64 PNG string in CompositionImages.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    internal static class CompositionImages
    {
        static ResourceManager resourceManager;
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.CompositionImages", typeof(CompositionImages).Assembly));
        internal static CultureInfo Culture { get; set; }

        static Image Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        internal static Image Annulla => Get(nameof(Annulla));
        internal static Image Calendario => Get(nameof(Calendario));
        internal static Image ColoreTesto => Get(nameof(ColoreTesto));
        internal static Image Componi => Get(nameof(Componi));
        internal static Image ComposizioneAnnulla => Get(nameof(ComposizioneAnnulla));
        internal static Image ComposizioneModifica => Get(nameof(ComposizioneModifica));
        internal static Image EsportaRtf => Get(nameof(EsportaRtf));
        internal static Image EsportaVariabile => Get(nameof(EsportaVariabile));
        internal static Image Immagine => Get(nameof(Immagine));
        internal static Image ImportaRtf => Get(nameof(ImportaRtf));
        internal static Image Incolla => Get(nameof(Incolla));
        internal static Image Index => Get(nameof(Index));
        internal static Image InserisciNumeroPagine => Get(nameof(InserisciNumeroPagine));
        internal static Image InserisciVariabile => Get(nameof(InserisciVariabile));
        internal static Image InterruzionePagina => Get(nameof(InterruzionePagina));
        internal static Image Intestazione => Get(nameof(Intestazione));
        internal static Image Layout => Get(nameof(Layout));
        internal static Image Nuovo => Get(nameof(Nuovo));
        internal static Image Ora => Get(nameof(Ora));
        internal static Image Proprietà => Get(nameof(Proprietà));
        internal static Image RimuoviEmpty => Get(nameof(RimuoviEmpty));
        internal static Image Salva => Get(nameof(Salva));
        internal static Image Stampa => Get(nameof(Stampa));
        internal static Image Stile => Get(nameof(Stile));
        internal static Image Tabella => Get(nameof(Tabella));
        internal static Image Zoom100 => Get(nameof(Zoom100));
        internal static Image find => Get(nameof(find));
        internal static Image pdf => Get(nameof(pdf));
        internal static Image resx => Get(nameof(resx));
    }
}
