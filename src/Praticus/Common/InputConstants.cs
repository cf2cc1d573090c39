
/*
 * Shared input defaults: the decimal bounds are constants spanning decimal's full range, while the
 * integer and string bounds, date mask and pixel width are static fields that stay 0 or null until
 * assigned.
 */
namespace Praticus.Common
{
	/// <summary>
	/// Summary description for InputConstants.
	/// </summary>
	public class InputConstants
	{

		public const decimal ValoreMinimoDecimalDefault = decimal.MinValue;
		public const decimal ValoreMassimoDecimalDefault = decimal.MaxValue;
		public static int ValoreMinimoDefault;
		public static int ValoreMassimoDefault;

		public static string ValoreMinimoStringaDefault;
		public static string ValoreMassimoStringaDefault;

		public static string DateTimeInputMask;

		public static int LarghezzaDefaultPixel;

		public InputConstants()
		{

		}

	}
}
