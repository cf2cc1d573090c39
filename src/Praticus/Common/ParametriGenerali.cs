/*
 * General parameters that create the resize-form settings and expose a limit on recent symbols.
 */
namespace Praticus.Common
{
	public class ParametriGenerali : ParametriGeneraliExtText
	{
		public ParametriGenerali()
		{
			parametriResizeForm = new Praticus.Common.ParametriResizeForm();
		}


		/// <summary>
		/// Static, so setting MaxSimboliRecentiNumber changes it for every instance.
		/// </summary>
		private static int maxSimboliPreferitiNumber = 15;

		public ParametriResizeForm ResizeFormMain
		{
			get => parametriResizeForm as ParametriResizeForm;
		}

		public int MaxSimboliRecentiNumber
		{
			get => maxSimboliPreferitiNumber;
			set => maxSimboliPreferitiNumber = value;
		}

	}
}
