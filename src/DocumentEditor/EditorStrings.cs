// EditorStrings: the editor's strings (EditorStrings.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;

namespace DocumentEditor
{
    /// <summary>
    /// Every property re-reads its entry on each access, so no string is cached and a change of
    /// Culture shows on the very next read.
    /// </summary>
    internal static class EditorStrings
    {
        /// <summary>
        /// Null until ResourceManager is first read; from then on it holds the one manager that
        /// every lookup reuses.
        /// </summary>
        static ResourceManager resourceManager;
        /// <summary>
        /// Built on first use from the base name "DocumentEditor.EditorStrings" in this class's
        /// assembly and reused afterwards; if no resource set has that base name, lookups throw
        /// MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.EditorStrings", typeof(EditorStrings).Assembly));
        /// <summary>
        /// When left null, GetString falls back to the current UI culture; set it to force one
        /// language for all the strings below.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Returns null, not an exception, when the resource set has no entry of that name.
        /// </summary>
        static string Get(string name) => ResourceManager.GetString(name, Culture);
        /// <summary>
        /// Each key is the property's own name through nameof, so Colonna reads the entry
        /// "Colonna", and renaming a property changes the key it looks up.
        /// </summary>
        internal static string Colonna => Get(nameof(Colonna));
        internal static string CopyFileError => Get(nameof(CopyFileError));
        internal static string DocumentoModificato => Get(nameof(DocumentoModificato));
        internal static string DocumentoNomeModificato => Get(nameof(DocumentoNomeModificato));
        internal static string EsportazioneVariabiliErrore => Get(nameof(EsportazioneVariabiliErrore));
        internal static string EsportazioneVariabiliOk => Get(nameof(EsportazioneVariabiliOk));
        internal static string FunzioneNonDisponibile => Get(nameof(FunzioneNonDisponibile));
        internal static string InserimentoNuovoStile => Get(nameof(InserimentoNuovoStile));
        internal static string InserireNomeDelloStile => Get(nameof(InserireNomeDelloStile));
        internal static string Linea => Get(nameof(Linea));
        internal static string Linee => Get(nameof(Linee));
        internal static string NascondiIntestazioneEPieDiPagina => Get(nameof(NascondiIntestazioneEPieDiPagina));
        internal static string NoEliminaNodo => Get(nameof(NoEliminaNodo));
        internal static string NuovoStileText => Get(nameof(NuovoStileText));
        internal static string Pagina => Get(nameof(Pagina));
        internal static string Punti => Get(nameof(Punti));
        internal static string SalvaModifiche => Get(nameof(SalvaModifiche));
        internal static string SalvaSuFile => Get(nameof(SalvaSuFile));
        internal static string TestoNonTrovato => Get(nameof(TestoNonTrovato));
        internal static string TestoNonTrovatoFine => Get(nameof(TestoNonTrovatoFine));
        internal static string Trova => Get(nameof(Trova));
        internal static string TrovaPrecedente => Get(nameof(TrovaPrecedente));
        internal static string TrovaSostituisci => Get(nameof(TrovaSostituisci));
        internal static string TrovaSuccessivo => Get(nameof(TrovaSuccessivo));
        internal static string Variabili => Get(nameof(Variabili));
        internal static string VisualizzaIntestazioneEPieDiPagina => Get(nameof(VisualizzaIntestazioneEPieDiPagina));
        internal static string resx => Get(nameof(resx));
    }
}
