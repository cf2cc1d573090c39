// EditorToolbarImages: the editor's images (blank placeholders, each a base64 PNG string in EditorToolbarImages.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    /// <summary>
    /// Every property decodes its image anew on each access, so each caller gets its own Bitmap and
    /// can dispose it without affecting later reads.
    /// </summary>
    internal static class EditorToolbarImages
    {
        /// <summary>
        /// Null until ResourceManager is first read, then shared by every lookup.
        /// </summary>
        static ResourceManager resourceManager;
        /// <summary>
        /// Created on first use for the base name "DocumentEditor.EditorToolbarImages" and reused
        /// afterwards.
        /// </summary>
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.EditorToolbarImages", typeof(EditorToolbarImages).Assembly));
        /// <summary>
        /// Null means the current UI culture; Get passes it on every read, so a change applies to
        /// the next image fetched.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Reads the entry as a string rather than an object, since each entry is base64 text. A
        /// missing or empty entry gives null through FromBase64, while text that is not valid
        /// base64 makes Convert.FromBase64String throw FormatException. FromBase64 copies the
        /// decoded image into a new Bitmap before its stream is closed, so the result does not
        /// depend on the disposed MemoryStream.
        /// </summary>
        static Bitmap Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        /// <summary>
        /// Keys are the property names via nameof, so AggiungiColonna reads the entry
        /// "AggiungiColonna"; a property without a matching entry yields null rather than failing.
        /// </summary>
        internal static Bitmap AggiungiColonna => Get(nameof(AggiungiColonna));
        internal static Bitmap AggiungiRiga => Get(nameof(AggiungiRiga));
        internal static Bitmap AlignCenter => Get(nameof(AlignCenter));
        internal static Bitmap AlignJustify => Get(nameof(AlignJustify));
        internal static Bitmap AlignLeft => Get(nameof(AlignLeft));
        internal static Bitmap AlignRight => Get(nameof(AlignRight));
        internal static Bitmap Annulla => Get(nameof(Annulla));
        internal static Bitmap Apice => Get(nameof(Apice));
        internal static Bitmap Barrato => Get(nameof(Barrato));
        internal static Bitmap Bold => Get(nameof(Bold));
        internal static Bitmap BordiSfondoCella => Get(nameof(BordiSfondoCella));
        internal static Bitmap BordiSfondoTabella => Get(nameof(BordiSfondoTabella));
        internal static Bitmap BordoParagrafo => Get(nameof(BordoParagrafo));
        internal static Bitmap Calendario => Get(nameof(Calendario));
        internal static Bitmap CancellaCella => Get(nameof(CancellaCella));
        internal static Bitmap Celle => Get(nameof(Celle));
        internal static Bitmap Colonna => Get(nameof(Colonna));
        internal static Bitmap ColoreTesto => Get(nameof(ColoreTesto));
        internal static Bitmap Componi => Get(nameof(Componi));
        internal static Bitmap Copy => Get(nameof(Copy));
        internal static Bitmap Cut => Get(nameof(Cut));
        internal static Bitmap Dimensioni => Get(nameof(Dimensioni));
        internal static Bitmap DividiCelle => Get(nameof(DividiCelle));
        internal static Bitmap ElencoNumerato => Get(nameof(ElencoNumerato));
        internal static Bitmap ElencoPuntato => Get(nameof(ElencoPuntato));
        internal static Bitmap EsportaRtf => Get(nameof(EsportaRtf));
        internal static Bitmap EsportaVariabile => Get(nameof(EsportaVariabile));
        internal static Bitmap Evidenzia => Get(nameof(Evidenzia));
        internal static Bitmap EvidenziaTesto => Get(nameof(EvidenziaTesto));
        internal static Bitmap Find => Get(nameof(Find));
        internal static Bitmap FindVariable => Get(nameof(FindVariable));
        internal static Bitmap Font => Get(nameof(Font));
        internal static Bitmap Formato => Get(nameof(Formato));
        internal static Bitmap Immagine => Get(nameof(Immagine));
        internal static Bitmap ImportaRtf => Get(nameof(ImportaRtf));
        internal static Bitmap Incolla => Get(nameof(Incolla));
        internal static Bitmap Index => Get(nameof(Index));
        internal static Bitmap InserisciColonna => Get(nameof(InserisciColonna));
        internal static Bitmap InserisciRiga => Get(nameof(InserisciRiga));
        internal static Bitmap InserisciTabella => Get(nameof(InserisciTabella));
        internal static Bitmap InserisciVariabile => Get(nameof(InserisciVariabile));
        internal static Bitmap InterlineaDoppia => Get(nameof(InterlineaDoppia));
        internal static Bitmap Intestazione => Get(nameof(Intestazione));
        internal static Bitmap IntestazioneMenu => Get(nameof(IntestazioneMenu));
        internal static Bitmap Italic => Get(nameof(Italic));
        internal static Bitmap Layout => Get(nameof(Layout));
        internal static Bitmap Markers => Get(nameof(Markers));
        internal static Bitmap NascondiIntestazione => Get(nameof(NascondiIntestazione));
        internal static Bitmap NumeroPagine => Get(nameof(NumeroPagine));
        internal static Bitmap Nuovo => Get(nameof(Nuovo));
        internal static Bitmap Ora => Get(nameof(Ora));
        internal static Bitmap PageBreak => Get(nameof(PageBreak));
        internal static Bitmap Pedice => Get(nameof(Pedice));
        internal static Bitmap Pie => Get(nameof(Pie));
        /// <summary>
        /// The key ends in an accented letter and must match the entry exactly; ImageResources has
        /// its own unaccented Proprieta, which is a different key in a different resource file.
        /// </summary>
        internal static Bitmap Proprietà => Get(nameof(Proprietà));
        internal static Bitmap Redo => Get(nameof(Redo));
        internal static Bitmap Righe => Get(nameof(Righe));
        internal static Bitmap RimuoviEmpty => Get(nameof(RimuoviEmpty));
        internal static Bitmap SfondoParagrafo => Get(nameof(SfondoParagrafo));
        internal static Bitmap Sottolineato => Get(nameof(Sottolineato));
        internal static Bitmap Spaziatura => Get(nameof(Spaziatura));
        internal static Bitmap Stampa => Get(nameof(Stampa));
        internal static Bitmap Stile => Get(nameof(Stile));
        internal static Bitmap Tabella => Get(nameof(Tabella));
        internal static Bitmap Tabulazione => Get(nameof(Tabulazione));
        internal static Bitmap TestoColore => Get(nameof(TestoColore));
        internal static Bitmap Undo => Get(nameof(Undo));
        internal static Bitmap UnisciCelle => Get(nameof(UnisciCelle));
        internal static Bitmap Zoom => Get(nameof(Zoom));
        internal static Bitmap Zoom100 => Get(nameof(Zoom100));
        /// <summary>
        /// Lower-case names stay as they are: key lookup is case-sensitive by default, so pdf finds
        /// only the entry "pdf".
        /// </summary>
        internal static Bitmap pdf => Get(nameof(pdf));
        /// <summary>
        /// Fetched like every other image; if its entry is empty or missing, this returns null.
        /// </summary>
        internal static Bitmap resx => Get(nameof(resx));
    }
}
