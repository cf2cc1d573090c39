/*
 * Turns a negative status code from the storage library into message text, in Italian or English
 * depending on the culture set last. The first call to either public method builds the tables
 * lazily, using a null errorCodes array as the sign that initialization has not run.
 * Initialization picks it-IT, so Italian text is filled. Each SetCulture call rewrites the filled
 * message slots in place, and later GetErrorMessage calls return text in that language.
 * GetErrorMessage reads only the message table, while the name table is filled in parallel by the
 * same indexes.
 */
using System.Globalization;

namespace Storage
{
    /// <summary>
    /// Maps the storage library's negative error codes to localized text. Both tables are static
    /// and shared across the process, and nothing here locks them.
    /// </summary>
    public sealed class ErrorMessages
    {
        /// <summary>
        /// Holds the culture last passed to SetCulture, which is it-IT after initialization.
        /// SetCulture reads its Name right after storing it to choose the language.
        /// </summary>
        private static CultureInfo culture;
        /// <summary>
        /// Holds symbolic names indexed by the negated error code, so code -8 maps to slot 8. While
        /// it is null, both public methods treat the class as not yet initialized.
        /// </summary>
        private static string[] errorCodes;
        /// <summary>
        /// Holds message text indexed the same way as errorCodes. Each SetCulture call replaces
        /// slots 1 to 32 and slot 200, and the other slots stay null.
        /// </summary>
        private static string[] messages;

        /// <summary>
        /// The arrays have 201 slots so that index 200 exists. Slots 33 to 199 and slot 0 stay
        /// null, and a lookup on them returns null.
        /// </summary>
        private static void Initialize()
        {
            // Both arrays must be allocated before SetCulture is called below, because SetCulture
            // first checks errorCodes for null. If that array were still null, SetCulture would
            // call Initialize again, and the two calls would recurse until the stack overflows.
            errorCodes = new string[201];
            messages = new string[201];
            // This sets the default culture and fills the messages for it through SetCulture.
            culture = new CultureInfo("it-IT");
            SetCulture(culture);
            // The names fill slots 1 to 32 without gaps and then jump to 200. These are the same
            // slots that SetCulture fills with text.
            errorCodes[1] = "errInvalidStorageFile";
            errorCodes[2] = "errInvalidPageSize";
            errorCodes[3] = "errStorageFileCorrupted";
            errorCodes[4] = "errTooManyTransactionsCommiting";
            errorCodes[5] = "errFileOrDirectoryAlreadyExists";
            errorCodes[6] = "errExitsActiveTransactions";
            errorCodes[7] = "errTagAlreadyExistInFile";
            errorCodes[8] = "errFileNotFound";
            errorCodes[9] = "errPathNotFound";
            errorCodes[10] = "errSharingViolation";
            errorCodes[11] = "errSeekBeyondEOF";
            errorCodes[12] = "errNoMoreFiles";
            errorCodes[13] = "errInvalidFileName";
            errorCodes[14] = "errStorageActive";
            errorCodes[15] = "errStorageNotActive";
            errorCodes[16] = "errInvalidPassword";
            errorCodes[17] = "errStorageReadOnly";
            errorCodes[18] = "errNoEncryptionHandlers";
            errorCodes[19] = "errOutOfMemory";
            errorCodes[20] = "errLinkDestinationNotFound";
            errorCodes[21] = "errFileIsNotSymLink";
            errorCodes[22] = "errBufferTooSmall";
            errorCodes[23] = "errBadCompressedData";
            errorCodes[24] = "errInvalidParameter";
            errorCodes[25] = "errStorageFull";
            errorCodes[26] = "errInterruptedByUser";
            errorCodes[27] = "errTagNotFound";
            errorCodes[28] = "errDirectoryNotEmpty";
            errorCodes[29] = "errHandleClosed";
            errorCodes[30] = "errInvalidStreamHandle";
            errorCodes[31] = "errFileAccessDenied";
            errorCodes[32] = "errNoCompressionHandlers";
            // The internal error sits at slot 200, so -200 is the lowest code whose negation still
            // falls inside the 201-slot array.
            errorCodes[200] = "errInternalError";
        }

        /// <summary>
        /// Looks up the message for a negative code, so -200 through -1 map to slots 200 through 1.
        /// Codes 0 and -33 to -199 land on empty slots. If SetCulture has never been called, the
        /// result is Italian text, because initialization chooses it-IT.
        /// </summary>
        public static string GetErrorMessage(int errorCode)
        {
            if (errorCodes == null)
            {
                Initialize();
            }
            // Codes arrive negative and are negated to get the index, for example -8 gives
            // messages[8]. A positive code or one below -200 indexes outside the array and throws
            // IndexOutOfRangeException.
            return messages[-errorCode];
        }

        /// <summary>
        /// Changes the language for all later lookups in the process. For example, after
        /// SetCulture(new CultureInfo("en-GB")), GetErrorMessage(-25) returns "Fixed-sized storage
        /// is full". After SetCulture(new CultureInfo("fr-FR")), the same call returns the Italian
        /// text from StorageErrors.
        /// </summary>
        public static void SetCulture(CultureInfo cultureInfo)
        {
            if (errorCodes == null)
            {
                // Take a first-ever call such as SetCulture with en-US. Initialize runs and fills
                // Italian text through a nested SetCulture(it-IT) call. This outer call then
                // continues, stores en-US and overwrites the slots with English, so the end state
                // matches the requested culture.
                Initialize();
            }
            // The culture is stored before any messages are filled, and SetCulture is the only
            // method that fills the message table.
            ErrorMessages.culture = cultureInfo;
            // A null cultureInfo throws NullReferenceException here. By then the field has already
            // been set to null, while the message table keeps its previous text. The language
            // choice compares Name by exact string match, so the neutral culture "en" counts as
            // English.
            string name = ErrorMessages.culture.Name;
            // Italian text is used for "it-IT" and for every culture except exactly "en", "en-GB"
            // and "en-US". Other English cultures, such as "en-AU", fall back to Italian.
            if (name == "it-IT" || name != "en" && name != "en-GB" && name != "en-US")
            {
                // The indexes here must match the codes listed in Initialize. The two arrays are
                // paired only by position.
                ErrorMessages.messages[1] = StorageErrors.FileNonValido;
                // Each Italian text is read from a StorageErrors property at the moment SetCulture
                // runs. The table keeps the strings returned then and does not read the properties
                // again on lookup.
                ErrorMessages.messages[2] = StorageErrors.PageSizeNonValida;
                ErrorMessages.messages[3] = StorageErrors.CiSonoErroriNelFile;
                ErrorMessages.messages[4] = StorageErrors.TroppeTransactionsAperteContemporaneamente;
                ErrorMessages.messages[5] = StorageErrors.EStatoFattoUnTentativoDiCreareUnFileOUnaDirectoryGiàEsistente;
                ErrorMessages.messages[6] = StorageErrors.CiSonoTransazioniAperteConStorageChiuso;
                ErrorMessages.messages[7] = StorageErrors.IlTagÈGiàPresenteNelFile;
                ErrorMessages.messages[8] = StorageErrors.FileNonTrovato;
                ErrorMessages.messages[9] = StorageErrors.AlcuneDirectoriesNonSonoStateTrovate;
                ErrorMessages.messages[10] = StorageErrors.IlFileÈGiàApertoConModalitàDaImpedireAltreOperazioniSulloStesso;
                ErrorMessages.messages[11] = StorageErrors.LaPosizioneSpecificataNellOperazioneDiSeekÈOltreLaFineDelFile;
                ErrorMessages.messages[12] = StorageErrors.LeOperazioniFindFirstFindNextNonHannoTrovatoUlterioriFilesSecondoICriteriDiRicercaScelti;
                ErrorMessages.messages[13] = StorageErrors.NomeDelFileNonValidoContieneCaratteriNascosti;
                ErrorMessages.messages[14] = StorageErrors.LoStorageÈAperto;
                ErrorMessages.messages[15] = StorageErrors.LoStorageNonÈAperto;
                ErrorMessages.messages[16] = StorageErrors.LaPasswordSpecificataNonÈValida;
                ErrorMessages.messages[17] = StorageErrors.LoStorageÈApertoInSolaLettura;
                ErrorMessages.messages[18] = StorageErrors.RichiestaLEncryptionPersonalizzataMaGliHandlersDellEncryptionNonSonoStatiSettati;
                ErrorMessages.messages[19] = StorageErrors.NonCÈAbbastanzaMemoriaPerCompletareLOperazione;
                ErrorMessages.messages[20] = StorageErrors.SymbolicLinkRotto;
                ErrorMessages.messages[21] = StorageErrors.LOggettoNonÈUnSymbolicLink;
                ErrorMessages.messages[22] = StorageErrors.IlBufferÈTroppoPiccoloPerCompletareLOperazione;
                ErrorMessages.messages[23] = StorageErrors.ErroreDuranteLaDecompressioneLoStorageÈProbabilmenteCorrotto;
                ErrorMessages.messages[24] = StorageErrors.ParametroSpecificatoNonValido;
                ErrorMessages.messages[25] = StorageErrors.IlFixedSizedStorageÈPieno;
                ErrorMessages.messages[26] = StorageErrors.OperazioneInterrottaDallUtente;
                ErrorMessages.messages[27] = StorageErrors.TagNonTrovato;
                ErrorMessages.messages[28] = StorageErrors.LaDirectoryContieneFilesOAltreDirectories;
                ErrorMessages.messages[29] = StorageErrors.LHandleSpecificatoÈStatoChiuso;
                ErrorMessages.messages[30] = StorageErrors.StreamHandleNonValido;
                ErrorMessages.messages[31] = StorageErrors.AccessoAlFileNonPermesso;
                ErrorMessages.messages[32] = StorageErrors.HandlersPersonalizzatiDellEncryptionNonSettati;
                // Slot 200 is filled in both branches, so the set of non-null slots is the same
                // whichever language is chosen.
                ErrorMessages.messages[200] = StorageErrors.ErroreInterno;
                // This return stops the English block below from overwriting the Italian text.
                return;
            }
            // The English texts are fixed in code rather than read from resources, so they do not
            // follow resource localization.
            ErrorMessages.messages[1] = "The file is not valid";
            // The English branch writes exactly the slots the Italian branch writes. Switching
            // languages back and forth therefore never leaves a slot holding text in the other
            // language.
            ErrorMessages.messages[2] = "Page size is not valid";
            ErrorMessages.messages[3] = "There are errors in the file";
            ErrorMessages.messages[4] = "Too many transactions are opened at the same time";
            ErrorMessages.messages[5] = "An attempt is done to create a file or directory with the name that is already taken";
            ErrorMessages.messages[6] = "There are open transactions when the storage is closed";
            ErrorMessages.messages[7] = "Specified tag is already present in a file";
            ErrorMessages.messages[8] = "File with given name has not been found";
            ErrorMessages.messages[9] = "Some directories of the specified path have not been found";
            ErrorMessages.messages[10] = "File is already opened in a mode that forbids other open operation in specified mode";
            ErrorMessages.messages[11] = "Position specified in Seek operation is beyond the end of file";
            ErrorMessages.messages[12] = "FindFirst/FindNext operation has not found more files that match the search criteria";
            ErrorMessages.messages[13] = "The file name is not valid (contains forbidden characters)";
            ErrorMessages.messages[14] = "Storage is opened";
            ErrorMessages.messages[15] = "Storage is not opened";
            ErrorMessages.messages[16] = "Specified password is not valid";
            ErrorMessages.messages[17] = "Storage is opened in read-only mode";
            ErrorMessages.messages[18] = "Custom encryption requested but encryption handlers were not set";
            ErrorMessages.messages[19] = "There was not enough memory to complete the operation";
            ErrorMessages.messages[20] = "Symbolic link is broken";
            ErrorMessages.messages[21] = "Object is not a symbolic link";
            ErrorMessages.messages[22] = "Specified buffer is too small to complete the operation";
            ErrorMessages.messages[23] = "There was an error during decompression. Storage is most likely corrupted";
            ErrorMessages.messages[24] = "Specified parameter is not valid";
            ErrorMessages.messages[25] = "Fixed-sized storage is full";
            ErrorMessages.messages[26] = "Operation was interrupted by the user";
            ErrorMessages.messages[27] = "Specified tag has not been found";
            ErrorMessages.messages[28] = "Directory contains files or other directories";
            ErrorMessages.messages[29] = "Specified handle has been closed";
            ErrorMessages.messages[30] = "Stream handle is not valid";
            ErrorMessages.messages[31] = "File access is not allowed";
            ErrorMessages.messages[32] = "Custom compression handlers have not been set";
            ErrorMessages.messages[200] = "Oops";
        }
    }
}
