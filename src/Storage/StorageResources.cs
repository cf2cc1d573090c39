/*
 * Holds fixed Italian message texts in four internal static classes, one for each kind of message,
 * so only code in this assembly can read them. Each property is expression-bodied, so every read
 * returns the same string literal and no state is kept in or shared between the classes. Some
 * texts contain {0} and {1} and are composite format strings: they must go through string.Format
 * with enough arguments, because a placeholder index higher than the number of arguments given
 * makes string.Format throw a FormatException. The rest can be shown as they stand.
 */
namespace Storage
{
    // The message texts of this part: the Italian storage errors (by the storage library's code,
    // see ErrorMessages), the XML node and pipe-field read errors, and the application labels.
    internal static class StorageErrors
    {
        /// <summary>
        /// None of these storage texts has a placeholder, so they can be shown without formatting.
        /// If one is later given a {0}, any place that shows it unformatted will print the braces
        /// literally.
        /// </summary>
        public static string FileNonValido => "Il file non è valido";
        public static string PageSizeNonValida => "La dimensione della pagina non è valida";
        public static string CiSonoErroriNelFile => "Ci sono errori nel file";
        public static string TroppeTransactionsAperteContemporaneamente => "Troppe transazioni aperte contemporaneamente";
        public static string EStatoFattoUnTentativoDiCreareUnFileOUnaDirectoryGiàEsistente => "È stato fatto un tentativo di creare un file o una directory già esistente";
        public static string CiSonoTransazioniAperteConStorageChiuso => "Ci sono transazioni aperte con lo storage chiuso";
        public static string IlTagÈGiàPresenteNelFile => "Il tag è già presente nel file";
        public static string FileNonTrovato => "File non trovato";
        public static string AlcuneDirectoriesNonSonoStateTrovate => "Alcune directory del percorso non sono state trovate";
        public static string IlFileÈGiàApertoConModalitàDaImpedireAltreOperazioniSulloStesso => "Il file è già aperto con modalità da impedire altre operazioni sullo stesso";
        public static string LaPosizioneSpecificataNellOperazioneDiSeekÈOltreLaFineDelFile => "La posizione specificata nell'operazione di Seek è oltre la fine del file";
        public static string LeOperazioniFindFirstFindNextNonHannoTrovatoUlterioriFilesSecondoICriteriDiRicercaScelti => "Le operazioni FindFirst/FindNext non hanno trovato ulteriori file secondo i criteri di ricerca scelti";
        public static string NomeDelFileNonValidoContieneCaratteriNascosti => "Nome del file non valido (contiene caratteri nascosti)";
        public static string LoStorageÈAperto => "Lo storage è aperto";
        public static string LoStorageNonÈAperto => "Lo storage non è aperto";
        public static string LaPasswordSpecificataNonÈValida => "La password specificata non è valida";
        public static string LoStorageÈApertoInSolaLettura => "Lo storage è aperto in sola lettura";
        public static string RichiestaLEncryptionPersonalizzataMaGliHandlersDellEncryptionNonSonoStatiSettati => "Richiesta l'encryption personalizzata ma gli handlers dell'encryption non sono stati settati";
        public static string NonCÈAbbastanzaMemoriaPerCompletareLOperazione => "Non c'è abbastanza memoria per completare l'operazione";
        public static string SymbolicLinkRotto => "Symbolic link rotto";
        public static string LOggettoNonÈUnSymbolicLink => "L'oggetto non è un symbolic link";
        public static string IlBufferÈTroppoPiccoloPerCompletareLOperazione => "Il buffer è troppo piccolo per completare l'operazione";
        public static string ErroreDuranteLaDecompressioneLoStorageÈProbabilmenteCorrotto => "Errore durante la decompressione: lo storage è probabilmente corrotto";
        public static string ParametroSpecificatoNonValido => "Parametro specificato non valido";
        public static string IlFixedSizedStorageÈPieno => "Il fixed-sized storage è pieno";
        public static string OperazioneInterrottaDallUtente => "Operazione interrotta dall'utente";
        public static string TagNonTrovato => "Tag non trovato";
        public static string LaDirectoryContieneFilesOAltreDirectories => "La directory contiene file o altre directory";
        public static string LHandleSpecificatoÈStatoChiuso => "L'handle specificato è stato chiuso";
        public static string StreamHandleNonValido => "Stream handle non valido";
        public static string AccessoAlFileNonPermesso => "Accesso al file non permesso";
        public static string HandlersPersonalizzatiDellEncryptionNonSettati => "Handlers personalizzati della compressione non settati";
        public static string ErroreInterno => "Errore interno";
    }

    internal static class XmlNodeErrors
    {
        /// <summary>
        /// NodoXmlNull takes no argument. The other five expect the node name as {0} and the node
        /// text as {1}, in that order, which is what the _pNodo_pTesto suffix of their names
        /// records.
        /// </summary>
        public static string NodoXmlNull => "Il nodo XML è nullo";
        public static string NodoXmlNotBool_pNodo_pTesto => "Il nodo XML {0} non contiene un valore booleano: {1}";
        public static string NodoXmlNotInt_pNodo_pTesto => "Il nodo XML {0} non contiene un numero intero: {1}";
        public static string NodoXmlNotUInt_pNodo_pTesto => "Il nodo XML {0} non contiene un numero intero positivo: {1}";
        public static string NodoXmlNotDouble_pNodo_pTesto => "Il nodo XML {0} non contiene un numero decimale: {1}";
        /// <summary>
        /// For example, string.Format(NodoXmlOverflowInt_pNodo_pTesto, "Width", "99999999999")
        /// names the node first and puts the value that does not fit after the colon.
        /// </summary>
        public static string NodoXmlOverflowInt_pNodo_pTesto => "Il valore del nodo XML {0} è fuori intervallo: {1}";
    }

    internal static class QueryErrors
    {
        /// <summary>
        /// NonInizializzato and NoValues take no argument. IndexOfBound needs two, the position
        /// asked for and the number of values. The remaining five need only the value text as {0}.
        /// </summary>
        public static string NonInizializzato => "Nessun valore da leggere: il lettore non è inizializzato";
        public static string NoValues => "Nessun valore da leggere";
        /// <summary>
        /// For example, string.Format(IndexOfBound, 4, 3) gives "Posizione di lettura 4 oltre la
        /// fine dei valori (3)".
        /// </summary>
        public static string IndexOfBound => "Posizione di lettura {0} oltre la fine dei valori ({1})";
        public static string NoInt => "Il valore non è un numero intero: {0}";
        public static string NotUInt => "Il valore non è un numero intero positivo: {0}";
        public static string NotBool => "Il valore non è un booleano: {0}";
        public static string NotDouble => "Il valore non è un numero decimale: {0}";
        public static string OverflowInt => "Il valore è fuori intervallo: {0}";
    }

    internal static class GeneralResources
    {
        /// <summary>
        /// VersioneInterna begins with a space, so it can be appended straight to a label:
        /// "Documento" followed by VersioneInterna gives "Documento (versione interna)".
        /// </summary>
        public static string Documento => "Documento";
        public static string VersioneInterna => " (versione interna)";
    }
}
