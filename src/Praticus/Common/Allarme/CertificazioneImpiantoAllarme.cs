/*
 * Alarm-system certification that only calls its base constructor.
 */
namespace Praticus.Common.Allarme {
    public class CertificazioneImpiantoAllarme : CertificazioneImpianto {

        public CertificazioneImpiantoAllarme() : base() { }

    }
}
