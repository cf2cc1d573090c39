// CompositionImages: the editor's images (blank placeholders, each a base64 PNG string in CompositionImages.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    /// <summary>
    /// Images of the composition tools, one property per resource key; like the other image
    /// classes, it keeps only the manager and no images.
    /// </summary>
    internal static class CompositionImages
    {
        static ResourceManager resourceManager;
        /// <summary>
        /// Built lazily on first read and kept; the literal base name must stay equal to the
        /// embedded resource name.
        /// </summary>
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.CompositionImages", typeof(CompositionImages).Assembly));
        /// <summary>
        /// Null by default, which lets GetString use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Fetches the base64 string stored under name and passes it to ResourceImages.FromBase64
        /// on every read of a property.
        /// </summary>
        static Bitmap Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        /// <summary>
        /// Properties are listed in alphabetical order, and each one reads the key spelled like its
        /// own name.
        /// </summary>
        internal static Bitmap Annulla => Get(nameof(Annulla));
        internal static Bitmap Calendario => Get(nameof(Calendario));
        internal static Bitmap ColoreTesto => Get(nameof(ColoreTesto));
        internal static Bitmap Componi => Get(nameof(Componi));
        internal static Bitmap ComposizioneAnnulla => Get(nameof(ComposizioneAnnulla));
        internal static Bitmap ComposizioneModifica => Get(nameof(ComposizioneModifica));
        internal static Bitmap EsportaRtf => Get(nameof(EsportaRtf));
        internal static Bitmap EsportaVariabile => Get(nameof(EsportaVariabile));
        internal static Bitmap Immagine => Get(nameof(Immagine));
        internal static Bitmap ImportaRtf => Get(nameof(ImportaRtf));
        internal static Bitmap Incolla => Get(nameof(Incolla));
        internal static Bitmap Index => Get(nameof(Index));
        internal static Bitmap InserisciNumeroPagine => Get(nameof(InserisciNumeroPagine));
        internal static Bitmap InserisciVariabile => Get(nameof(InserisciVariabile));
        internal static Bitmap InterruzionePagina => Get(nameof(InterruzionePagina));
        internal static Bitmap Intestazione => Get(nameof(Intestazione));
        internal static Bitmap Layout => Get(nameof(Layout));
        internal static Bitmap Nuovo => Get(nameof(Nuovo));
        internal static Bitmap Ora => Get(nameof(Ora));
        /// <summary>
        /// nameof keeps the accented à, so the .resx key must be spelled Proprietà exactly.
        /// </summary>
        internal static Bitmap Proprietà => Get(nameof(Proprietà));
        internal static Bitmap RimuoviEmpty => Get(nameof(RimuoviEmpty));
        internal static Bitmap Salva => Get(nameof(Salva));
        internal static Bitmap Stampa => Get(nameof(Stampa));
        internal static Bitmap Stile => Get(nameof(Stile));
        internal static Bitmap Tabella => Get(nameof(Tabella));
        internal static Bitmap Zoom100 => Get(nameof(Zoom100));
        /// <summary>
        /// ResourceManager compares keys case-sensitively unless IgnoreCase is set, so these
        /// lowercase names must match lowercase keys.
        /// </summary>
        internal static Bitmap find => Get(nameof(find));
        internal static Bitmap pdf => Get(nameof(pdf));
        /// <summary>
        /// resx is a key of its own in the resource and is read like any other image.
        /// </summary>
        internal static Bitmap resx => Get(nameof(resx));
    }
}
