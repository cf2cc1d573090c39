/*
 * Exposes twenty-seven localized strings from one embedded resource table. Every property calls
 * GetString on the same ResourceManager, which is created on the first read and then kept in the
 * static field, passing its own key and the class-wide Culture. The language of all twenty-seven
 * therefore changes together when Culture is set.
 */
namespace Praticus.Language
{
    /// <summary>Resource class: its strings come from StringheArchivioSimboli.resx (Praticus.Language.StringheArchivioSimboli.resources).</summary>
    internal static class StringheArchivioSimboli
    {
        /// <summary>
        /// Holds the manager after the first property read; before that it is null, and
        /// ResourceManager builds it.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The base name has to match the embedded .resources name; with no match, GetString throws
        /// MissingManifestResourceException on every property read.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Praticus.Language.StringheArchivioSimboli", typeof(StringheArchivioSimboli).Assembly));

        /// <summary>
        /// A null Culture lets GetString use the thread's current UI culture, falling back through
        /// parent cultures to the neutral table.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each key is the exact text of the property name; if a resx entry is renamed without
        /// changing its key here, the property returns null.
        /// </summary>
        internal static string BloccoPresenteDocumento => ResourceManager.GetString("BloccoPresenteDocumento", Culture);
        internal static string BloccoPresenteUtente => ResourceManager.GetString("BloccoPresenteUtente", Culture);
        internal static string CaricamentoBloccoInCorso => ResourceManager.GetString("CaricamentoBloccoInCorso", Culture);
        internal static string Categoria => ResourceManager.GetString("Categoria", Culture);
        internal static string CategoriaPresenteDocumento => ResourceManager.GetString("CategoriaPresenteDocumento", Culture);
        internal static string CategoriaPresenteUtente => ResourceManager.GetString("CategoriaPresenteUtente", Culture);
        internal static string ConfermaCancellazioneBlocco => ResourceManager.GetString("ConfermaCancellazioneBlocco", Culture);
        internal static string ConfermaCancellazioneCategoria => ResourceManager.GetString("ConfermaCancellazioneCategoria", Culture);
        internal static string CostruzioneBloccoInCorso => ResourceManager.GetString("CostruzioneBloccoInCorso", Culture);
        internal static string DatiCategoria => ResourceManager.GetString("DatiCategoria", Culture);
        internal static string DatiSimbolo => ResourceManager.GetString("DatiSimbolo", Culture);
        internal static string Finalizzazione => ResourceManager.GetString("Finalizzazione", Culture);
        internal static string FormatoNonValido => ResourceManager.GetString("FormatoNonValido", Culture);
        internal static string ImpossibileEliminareBlocco => ResourceManager.GetString("ImpossibileEliminareBlocco", Culture);
        internal static string ImpossibileEliminareCategoria => ResourceManager.GetString("ImpossibileEliminareCategoria", Culture);
        /// <summary>
        /// These keys are read as stored; GetString returns the text without any formatting.
        /// </summary>
        internal static string ImpossibileEliminareCategoriaRadice => ResourceManager.GetString("ImpossibileEliminareCategoriaRadice", Culture);
        internal static string InserisciBlocco => ResourceManager.GetString("InserisciBlocco", Culture);
        internal static string InserisciCategoria => ResourceManager.GetString("InserisciCategoria", Culture);
        internal static string NomeBlocco => ResourceManager.GetString("NomeBlocco", Culture);
        internal static string NomeBloccoPresenteDocumento => ResourceManager.GetString("NomeBloccoPresenteDocumento", Culture);
        internal static string NomeBloccoPresenteDocumentoUsareStesso => ResourceManager.GetString("NomeBloccoPresenteDocumentoUsareStesso", Culture);
        internal static string NomeBloccoPresenteUtente => ResourceManager.GetString("NomeBloccoPresenteUtente", Culture);
        internal static string NomeCategoria => ResourceManager.GetString("NomeCategoria", Culture);
        internal static string RinominaElemento => ResourceManager.GetString("RinominaElemento", Culture);
        internal static string SelezionareNodoPerAggiungereCategoria => ResourceManager.GetString("SelezionareNodoPerAggiungereCategoria", Culture);
        internal static string SelezionareSimbolo => ResourceManager.GetString("SelezionareSimbolo", Culture);
        /// <summary>
        /// A new string needs both a resx entry and a property here that reads its key.
        /// </summary>
        internal static string SpecificareCategoria => ResourceManager.GetString("SpecificareCategoria", Culture);
    }
}
