using System.Security.Cryptography;

namespace Praticus.Common
{
    /// <summary>
    /// Holds the RTF file name and the norm type recorded for an activity; both default to empty or
    /// NON_INDICATO so an unconfigured norm never carries a null value.
    /// </summary>
    public class NormativaAttivita : DatoConfiguratore
    {
        private string rtfFileName = string.Empty;

        /// <summary>
        /// Stays NON_INDICATO until set; a value read from the project file replaces it.
        /// </summary>
        private Enums.TipoNormativa tipoNormativa = Enums.TipoNormativa.NON_INDICATO;

        public NormativaAttivita()
        {

        }

        /// <summary>
        /// Nome del file in cui è salvato il contenuto RTF della normativa associata all'attività
        /// </summary>
        public string RTFFileName { get => rtfFileName; set => rtfFileName = value; }
        /// <summary>
        /// Al termine della progettazione viene registrata su ogni 
        /// normativa il valore del parametro TipoNormativa presente nella configurazione
        /// dell'impianto. Viene inoltre salvato sul file PPF.
        /// Ha la precedenza sul file .rtf registrato esternamente e utilizzato nelle 
        /// progettazioni pre 23g
        /// </summary>
        public Enums.TipoNormativa TipoNormativa { get => tipoNormativa; set => tipoNormativa = value; }
    }
}
