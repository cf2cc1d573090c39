/*
 * An empty sealed class with only a parameterless constructor and no state.
 */
namespace Praticus.Converter2011
{
    internal sealed class CertificazioneIMpiantoRivelatori
    {
        public CertificazioneIMpiantoRivelatori()
        {
        }
    }
}
