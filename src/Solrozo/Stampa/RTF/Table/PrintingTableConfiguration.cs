/*
 * Holds table printing options as plain get/set properties with defaults. Nothing here validates
 * the values or links them to each other, so any combination is accepted and the printing code
 * that reads them decides what they mean.
 */
namespace Solrozo.Stampa.RTF.Table
{
	public class PrintingTableConfiguration
	{
		private bool pageBreak = false;

		private bool printLegend = false;

		private bool printNotes = false;

		/// <summary>
		/// Caption, both landscape checks, the header and the header on all pages start on; every
		/// other flag starts off.
		/// </summary>
		private bool printCaption = true;

		private bool checkStartLandscape = true;

		private bool checkEndLandscape = true;

		/// <summary>
		/// PrintingVerticalTable.Print sets this to false on its configuration before printing, so
		/// for that table a value set by the caller is overwritten.
		/// </summary>
		private bool printHeader = true;

		/// <summary>
		/// Default value only; this class applies no unit or range to it, and the same holds for
		/// NumberOfColumnLandscape.
		/// </summary>
		private int positionTabulationDescriptionInLegend = 1200;

		private bool printHeaderOnAllPages = true;

		/// <summary>
		/// Replaceable default text; the setter accepts null or empty strings unchecked.
		/// </summary>
		private string captionNoData = "No data available";

		private int numberOfColumnLandscape = 7;

		private bool switchToLandscapeEnabled = false;

		private bool printTotalRow = false;

		public bool PrintCaption
		{
			get
			{
				return this.printCaption;
			}
			set
			{
				this.printCaption = value;
			}
		}

		public bool PageBreak
		{
			get
			{
				return this.pageBreak;
			}
			set
			{
				this.pageBreak = value;
			}
		}

		public bool PrintLegend
		{
			get
			{
				return this.printLegend;
			}
			set
			{
				this.printLegend = value;
			}
		}

		public bool PrintNotes
		{
			get
			{
				return this.printNotes;
			}
			set
			{
				this.printNotes = value;
			}
		}

		public bool CheckStartLandscape
		{
			get
			{
				return this.checkStartLandscape;
			}
			set
			{
				this.checkStartLandscape = value;
			}
		}
		public bool CheckEndLandscape
		{
			get
			{
				return this.checkEndLandscape;
			}
			set
			{
				this.checkEndLandscape = value;
			}
		}

		public bool PrintHeader
		{
			get
			{
				return this.printHeader;
			}
			set
			{
				this.printHeader = value;
			}
		}

		public int PositionTabulationDescriptionInLegend
		{
			get
			{
				return this.positionTabulationDescriptionInLegend;
			}
			set
			{
				this.positionTabulationDescriptionInLegend = value;
			}
		}

		public bool PrintHeaderOnAllPages
		{
			get
			{
				return this.printHeaderOnAllPages;
			}
			set
			{
				this.printHeaderOnAllPages = value;
			}
		}

		public string CaptionNoData
		{
			get
			{
				return this.captionNoData;
			}
			set
			{
				this.captionNoData = value;
			}
		}

		public int NumberOfColumnLandscape
		{
			get
			{
				return this.numberOfColumnLandscape;
			}
			set
			{
				this.numberOfColumnLandscape = value;
			}
		}

		public bool SwitchToLandscapeEnabled
		{
			get
			{
				return this.switchToLandscapeEnabled;
			}
			set
			{
				this.switchToLandscapeEnabled = value;
			}

		}
		
		public bool PrintTotalRow
		{
			get
			{
				return this.printTotalRow;
			}
			set
			{
				this.printTotalRow = value;
			}
		}

		/// <summary>
		/// Does nothing; all defaults come from the field initializers.
		/// </summary>
		public PrintingTableConfiguration()
		{
		}
	}
}
