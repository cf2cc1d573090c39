/*
 * Detector-system certification. It tags its certification type and fire-protection module in the
 * constructor, and it switches off the fire-protection technical section.
 */
namespace Praticus.Common.Antincendio {
    public class CertificazioneImpiantoRivelatori : CertificazioneImpiantoAntincendio {


        public CertificazioneImpiantoRivelatori() {
            this.tipoCertificazione = Enums.TipoCertificazione.IMPIANTO_RIVELATORI;
            tipoModuloPraticus = Enums.TipoModuloPraticus.ANTINCENDIO;

        }
        /// <summary>
        /// This runs after the base refresh, so false is the value left when the method returns.
        /// </summary>
        public override void AggiornaSezioneCaratteristicheTecniche() {
            base.AggiornaSezioneCaratteristicheTecniche();
            ((CaratteristicheTecnicheAntincendio)this.CaratteristicheTecniche).AttivaSezioneAntincendio = false;
        }

    }
}
