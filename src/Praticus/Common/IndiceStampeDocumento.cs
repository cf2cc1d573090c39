/*
 * Configurator data type with no members beyond DatoConfiguratore.
 */
using Praticus.Common.Tavole;

namespace Praticus.Common
{
	public class IndiceStampeDocumento:DatoConfiguratore
	{
		public IndiceStampeDocumento()
		{

		}
	}
}
