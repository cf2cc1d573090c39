/*
 * Declares the CCTV certification type, adding nothing to CertificazioneImpianto's behaviour.
 */
namespace Praticus.Common.CCTV
{
	public class CertificazioneImpiantoCCTV : CertificazioneImpianto
	{
		#region Costructors and Destructors 
		public CertificazioneImpiantoCCTV()
		{
		}
		#endregion
	}
}
