/*
 * Prints a table transposed: each configured column becomes one RTF row whose first cell holds the
 * column caption, followed by one cell per data source item. PrintPrepare sizes a fixed label
 * column and equal item columns. Print turns the header off and then hands over to the base print
 * flow, which calls the overridden steps.
 */
using System.Text;
using Solrozo.Stampa.RTF.Attributes;

namespace Solrozo.Stampa.RTF.Table
{
    public class PrintingVerticalTable: PrintingTableBase
    {
		public override void Print(StringBuilder sb)
		{
			// The captions already appear in each row's first cell. This changes the shared
			// configuration object and is not undone afterwards.
			this.PrintingTableConfiguration.PrintHeader = false;
			base.Print(sb);
		}

		public PrintingVerticalTable() : base()
        {

        }

		protected override void PrintPrepare()
		{
			// One column per data source item plus the label column; for example, 3 items give 4
			// columns.
			this.numberOfColumn = this.dataSource.Count + 1;
			// Larghezza della colonna delle etichette
			this.fixedColumnsNumber = 1;
			this.fixedColumnsWidth = 1600;
			// Integer division can leave a remainder, which is then given to the label column so
			// the widths add up to tableTotalWidth. If tableTotalWidth were 10001 with 3 items,
			// each item column gets 8401/3 = 2800, resid is 1, and the label column becomes 1601.
			this.dynamicColumnsWidth = (tableTotalWidth - fixedColumnsWidth) / (this.numberOfColumn - this.fixedColumnsNumber);
			int resid = tableTotalWidth - this.fixedColumnsWidth - (this.dynamicColumnsWidth * (this.numberOfColumn - this.fixedColumnsNumber));
			if (resid != 0)
			{
				this.fixedColumnsWidth = this.fixedColumnsWidth + resid;
			}
		}

		protected override void PrintRows(StringBuilder sb)
		{
			// Not reset per row, so each row's height is the largest cell height seen so far,
			// earlier rows included.
			int cellMaxHeight = 0;
			PrintingTableBase.PrintingAppearenceToApply cellApplyApperence = new PrintingAppearenceToApply
			{
				applyToAllColumns = false,
				columnNumber = -1,
				isConditionalCellAppearence = false,
				printingAppearance = PrintingAppearance.Normal,

			};


			foreach (PrintingColumn col in columns)
			{
				RTFTableRow row = new RTFTableRow(this.numberOfColumn);
				row.Intestazione = false;

				int columnNumber = 0;
				StringBuilder compoundCaption = new StringBuilder();

				// The caption goes through HtmlToRTFTextSubscript into a buffer before it becomes
				// the label cell text.
				RTFComposerBase.HtmlToRTFTextSubscript(compoundCaption, col.Caption);
				PrintingCell cell = new PrintingCell(row, columnNumber, compoundCaption.ToString(), this.fixedColumnsWidth, col.AppearanceHeader);
				cell.Print();
				columnNumber++;

				foreach (object obj in this.dataSource)
				{
					string value = GetValue(obj, col);
					cellApplyApperence = GetCellAppearence(col, obj, columnNumber);

					if (cellMaxHeight < col.AppearanceCell.Height)
					{
						cellMaxHeight = col.AppearanceCell.Height;
					}

					PrintingCell cellc = new PrintingCell(row, columnNumber, value, this.dynamicColumnsWidth, col.AppearanceCell);

					// A conditional appearance returned by GetCellAppearence replaces the cell's
					// default; without one, the column's AppearanceCell is used.
					if (cellApplyApperence.isConditionalCellAppearence && cellApplyApperence.applyToAllColumns && columnNumber == cellApplyApperence.columnNumber)
					{
						cellc.SetPrintingAppearance(cellApplyApperence.printingAppearance);
					}
					else if (cellApplyApperence.isConditionalCellAppearence)
					{
						cellc.SetPrintingAppearance(cellApplyApperence.printingAppearance);
						cellApplyApperence.isConditionalCellAppearence = false;
					}
					else
					{
						cellc.SetPrintingAppearance(col.AppearanceCell);
					}
					cellc.Print();
					columnNumber++;
				}
				row.Height = cellMaxHeight;
				sb.Append(row);
			}
		}
	}
}
