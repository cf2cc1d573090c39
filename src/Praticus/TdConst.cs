// The document kinds the start page and the ribbon put in their buttons' Tag;
// the click handlers read the Tag back as the kind of installation
// (TipoCertificazione), so each kind stands for one.
using Praticus.Common.Enums;

namespace Praticus
{
    /// <summary>
    /// Every member is a compile-time constant, so any of them can serve as a case label in a
    /// switch on the TipoCertificazione read back from a Tag.
    /// </summary>
    internal static class TdConst
    {
        /// <summary>
        /// Each constant maps to a different TipoCertificazione member, so a kind read back from a
        /// Tag matches exactly one constant. A new constant that reused a member would make two
        /// kinds indistinguishable.
        /// </summary>
        internal static class TipoDocumento
        {
            /// <summary>
            /// This kind maps to NON_INDICATO, so a handler cannot tell it apart from any other
            /// NON_INDICATO value.
            /// </summary>
            public const TipoCertificazione TD26_1bis = TipoCertificazione.NON_INDICATO;
            public const TipoCertificazione TD26_1 = TipoCertificazione.IMPIANTO_ELETTRICO;
            public const TipoCertificazione TD26_2 = TipoCertificazione.IMPIANTO_GAS;
            public const TipoCertificazione TD26_Termoidraulico = TipoCertificazione.IMPIANTO_TERMOIDRAULICO;
            public const TipoCertificazione TD26_3bisAntincendio = TipoCertificazione.IMPIANTO_ANTINCENDIO;
            public const TipoCertificazione TD26_3bisRivelatori = TipoCertificazione.IMPIANTO_RIVELATORI;
            public const TipoCertificazione TD26_3bisClimatizzazione = TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE;
            public const TipoCertificazione TD26_4 = TipoCertificazione.IMPIANTO_IDROSANITARIO;
            public const TipoCertificazione TD26_6 = TipoCertificazione.IMPIANTO_VENTILAZIONE;
            public const TipoCertificazione TD26_8 = TipoCertificazione.IMPIANTO_ANTENNE_TV;
            public const TipoCertificazione TD26_11 = TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE;
            public const TipoCertificazione TD26_RaccoltaR = TipoCertificazione.RACCOLTA_R;
            public const TipoCertificazione TD26_Ascensori = TipoCertificazione.IMPIANTO_SOLLEVAMENTO;
            public const TipoCertificazione TD26_VideoSorveglianza = TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA;
            public const TipoCertificazione TD26_Fotovoltaico = TipoCertificazione.IMPIANTO_FOTOVOLTAICO;
        }
    }
}
