// EditorToolbarImages: the editor's images (blank placeholders, each a base64 PNG string in EditorToolbarImages.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    internal static class EditorToolbarImages
    {
        static ResourceManager resourceManager;
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.EditorToolbarImages", typeof(EditorToolbarImages).Assembly));
        internal static CultureInfo Culture { get; set; }

        static Image Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        internal static Image AggiungiColonna => Get(nameof(AggiungiColonna));
        internal static Image AggiungiRiga => Get(nameof(AggiungiRiga));
        internal static Image AlignCenter => Get(nameof(AlignCenter));
        internal static Image AlignJustify => Get(nameof(AlignJustify));
        internal static Image AlignLeft => Get(nameof(AlignLeft));
        internal static Image AlignRight => Get(nameof(AlignRight));
        internal static Image Annulla => Get(nameof(Annulla));
        internal static Image Apice => Get(nameof(Apice));
        internal static Image Barrato => Get(nameof(Barrato));
        internal static Image Bold => Get(nameof(Bold));
        internal static Image BordiSfondoCella => Get(nameof(BordiSfondoCella));
        internal static Image BordiSfondoTabella => Get(nameof(BordiSfondoTabella));
        internal static Image BordoParagrafo => Get(nameof(BordoParagrafo));
        internal static Image Calendario => Get(nameof(Calendario));
        internal static Image CancellaCella => Get(nameof(CancellaCella));
        internal static Image Celle => Get(nameof(Celle));
        internal static Image Colonna => Get(nameof(Colonna));
        internal static Image ColoreTesto => Get(nameof(ColoreTesto));
        internal static Image Componi => Get(nameof(Componi));
        internal static Image Copy => Get(nameof(Copy));
        internal static Image Cut => Get(nameof(Cut));
        internal static Image Dimensioni => Get(nameof(Dimensioni));
        internal static Image DividiCelle => Get(nameof(DividiCelle));
        internal static Image ElencoNumerato => Get(nameof(ElencoNumerato));
        internal static Image ElencoPuntato => Get(nameof(ElencoPuntato));
        internal static Image EsportaRtf => Get(nameof(EsportaRtf));
        internal static Image EsportaVariabile => Get(nameof(EsportaVariabile));
        internal static Image Evidenzia => Get(nameof(Evidenzia));
        internal static Image EvidenziaTesto => Get(nameof(EvidenziaTesto));
        internal static Image Find => Get(nameof(Find));
        internal static Image FindVariable => Get(nameof(FindVariable));
        internal static Image Font => Get(nameof(Font));
        internal static Image Formato => Get(nameof(Formato));
        internal static Image Immagine => Get(nameof(Immagine));
        internal static Image ImportaRtf => Get(nameof(ImportaRtf));
        internal static Image Incolla => Get(nameof(Incolla));
        internal static Image Index => Get(nameof(Index));
        internal static Image InserisciColonna => Get(nameof(InserisciColonna));
        internal static Image InserisciRiga => Get(nameof(InserisciRiga));
        internal static Image InserisciTabella => Get(nameof(InserisciTabella));
        internal static Image InserisciVariabile => Get(nameof(InserisciVariabile));
        internal static Image InterlineaDoppia => Get(nameof(InterlineaDoppia));
        internal static Image Intestazione => Get(nameof(Intestazione));
        internal static Image IntestazioneMenu => Get(nameof(IntestazioneMenu));
        internal static Image Italic => Get(nameof(Italic));
        internal static Image Layout => Get(nameof(Layout));
        internal static Image Markers => Get(nameof(Markers));
        internal static Image NascondiIntestazione => Get(nameof(NascondiIntestazione));
        internal static Image NumeroPagine => Get(nameof(NumeroPagine));
        internal static Image Nuovo => Get(nameof(Nuovo));
        internal static Image Ora => Get(nameof(Ora));
        internal static Image PageBreak => Get(nameof(PageBreak));
        internal static Image Pedice => Get(nameof(Pedice));
        internal static Image Pie => Get(nameof(Pie));
        internal static Image Proprietà => Get(nameof(Proprietà));
        internal static Image Redo => Get(nameof(Redo));
        internal static Image Righe => Get(nameof(Righe));
        internal static Image RimuoviEmpty => Get(nameof(RimuoviEmpty));
        internal static Image SfondoParagrafo => Get(nameof(SfondoParagrafo));
        internal static Image Sottolineato => Get(nameof(Sottolineato));
        internal static Image Spaziatura => Get(nameof(Spaziatura));
        internal static Image Stampa => Get(nameof(Stampa));
        internal static Image Stile => Get(nameof(Stile));
        internal static Image Tabella => Get(nameof(Tabella));
        internal static Image Tabulazione => Get(nameof(Tabulazione));
        internal static Image TestoColore => Get(nameof(TestoColore));
        internal static Image Undo => Get(nameof(Undo));
        internal static Image UnisciCelle => Get(nameof(UnisciCelle));
        internal static Image Zoom => Get(nameof(Zoom));
        internal static Image Zoom100 => Get(nameof(Zoom100));
        internal static Image pdf => Get(nameof(pdf));
        internal static Image resx => Get(nameof(resx));
    }
}
