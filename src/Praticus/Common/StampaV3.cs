/*
 * A subclass of StampaDocumento that adds no members or behaviour.
 */
namespace Praticus.Common
{
	public class StampaV3 : StampaDocumento
	{
		public StampaV3()
		{
		}
	}
}
