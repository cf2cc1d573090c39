
/*
 * Pair of old and new identifier strings, both starting empty.
 */
namespace Praticus.Common
{
	public class SwapIds
	{
		public SwapIds()
		{
			IdOld = IdNew = string.Empty;
		}
		public string IdOld { get; set; }

		public string IdNew { get; set; }

	}
}
