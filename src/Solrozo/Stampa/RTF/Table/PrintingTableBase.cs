/*
 * Renders a configurable table into an RTF StringBuilder. Print first calls PrintPrepare, which
 * fixes the table width and the dynamic column width. It then emits the optional landscape switch,
 * caption, header rows, one row per DataSource item (or a no-data row), an optional total row,
 * notes and legend, and finally the optional switch back to portrait. Every row is built by
 * filling an RTFTableRow cell by cell through PrintingCell.Print and then appending the row to the
 * builder. Cell text is read by reflection from the public property named by each column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Solrozo.Stampa.RTF.Table {

    /// <summary>
    /// Subclasses can override Print, PrintPrepare, PrintRows, PrintRow and the value formatting.
    /// The protected width fields are valid only after PrintPrepare has run.
    /// </summary>
    public class PrintingTableBase {

        string _caption = string.Empty;
        public string Caption {
            get { return _caption; }
            set { _caption = value; }
        }

        protected List<PrintingColumn> columns = new List<PrintingColumn>();
        public List<PrintingColumn> Columns {
            get { return columns; }
            set { columns = value; }
        }

        List<string> headersFullRow = new List<string>();
        /// <summary>
        /// Full-width header lines. Print emits one single-cell row per entry, before the column
        /// headers.
        /// </summary>
        public List<string> HeadersFullRow {
            get { return headersFullRow; }
            set { headersFullRow = value; }
        }

        /// <summary>
        /// The getter returns the first entry, or an empty string when the list is empty. The
        /// setter replaces the whole list with the single given line.
        /// </summary>
        public string HeaderFullRow {
            get {
                if (headersFullRow.Count <= 0) {
                    return string.Empty;
                }
                return headersFullRow[0];
            }
            set {
                headersFullRow.Clear();
                headersFullRow.Add(value);
            }
        }

        /// <summary>
        /// Items printed one per row. Each column reads the property named by its FieldName from
        /// each item. A null or empty list prints the no-data row instead.
        /// </summary>
        protected List<object> dataSource;
        public List<object> DataSource {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// The object whose properties named by TotalFieldName fill the total row.
        /// </summary>
        object totalDataSource;
        public object TotalDataSource {
            get { return totalDataSource; }
            set { totalDataSource = value; }
        }

        PrintingTableConfiguration printingTableConfiguration = new PrintingTableConfiguration();

        public PrintingTableConfiguration PrintingTableConfiguration {
            get { return printingTableConfiguration; }
            set { printingTableConfiguration = value; }
        }

        /// <summary>
        /// Computed by PrintPrepare: columns with Width &gt; 0 count as fixed, and the rest share
        /// the leftover width equally.
        /// </summary>
        protected int fixedColumnsNumber;
        protected int fixedColumnsWidth;
        /// <summary>
        /// Despite its name, this holds the last column with a positive width, which absorbs the
        /// rounding remainder in PrintPrepare.
        /// </summary>
        protected PrintingColumn firstFixedColumn;
        protected int numberOfColumn;
        /// <summary>
        /// Starts at the portrait editable width. PrintPrepare widens tableTotalWidth for landscape
        /// and recomputes dynamicColumnsWidth.
        /// </summary>
        protected int dynamicColumnsWidth = RTFComposerBase.PageParameter.EditablePageWidth;
        protected int tableTotalWidth = RTFComposerBase.PageParameter.EditablePageWidth;

        public virtual void Print(StringBuilder sb) {
            // Must run first: numberOfColumn, tableTotalWidth and dynamicColumnsWidth feed the
            // landscape checks and every row below.
            PrintPrepare();

            if (PrintingTableConfiguration.CheckStartLandscape) {
                CheckStartLandscape(sb);
            }

            if (PrintingTableConfiguration.PrintCaption) {
                PrintCaption(sb);
            }

            if (PrintingTableConfiguration.PrintHeader) {
                PrintHeaderFullRow(sb, PrintingAppearance.Header);
                PrintColumnsGroupHeader(sb);
                PrintHeader(sb);
            }

            // The total row is printed from inside PrintRows, so it is skipped when there is no
            // data.
            if (dataSource != null && dataSource.Count > 0) {
                PrintRows(sb);
            }
            else {
                PrintNoData(sb);
            }
            if (PrintingTableConfiguration.PrintNotes) {
                PrintNotes(sb);
            }

            if (PrintingTableConfiguration.PrintLegend) {
                PrintLegend(sb);
            }

            if (PrintingTableConfiguration.CheckEndLandscape) {
                CheckEndLandscape(sb, PrintingTableConfiguration.PageBreak);
            }
        }

        /// <summary>
        /// Prints only the total row from TotalDataSource, using widths from the last PrintPrepare.
        /// </summary>
        public virtual void PrintTotalRow(StringBuilder sb) {
            PrintTotalRow(sb, totalDataSource);
        }

        protected virtual void PrintRows(StringBuilder sb) {
            foreach (object obj in dataSource) {
                PrintRow(sb, obj);
            }

            if (printingTableConfiguration.PrintTotalRow) {
                PrintTotalRow(sb, totalDataSource);
            }
        }

        /// <summary>
        /// Ripristina l'orientamento verticale al termine della stampa
        /// </summary>
        /// <param name="sb"></param>
        public void CheckEndLandscape(StringBuilder sb, bool pageBreak = false) {
            // Mirrors CheckStartLandscape. When the table was switched to landscape, it restores
            // portrait and returns, so pageBreak is then not appended.
            if (PrintingTableConfiguration.SwitchToLandscapeEnabled) {
                if (numberOfColumn > PrintingTableConfiguration.NumberOfColumnLandscape) {
                    RTFComposerBase.Portrait(sb);
                    return;
                }
            }
            if (pageBreak) {
                sb.Append(RTFComposerBase.PageParameter.CarattereRtfInterruzionePagina);
            }
        }

        public void CheckStartLandscape(StringBuilder sb) {
            if (PrintingTableConfiguration.SwitchToLandscapeEnabled) {
                // The switch happens only when the column count strictly exceeds
                // NumberOfColumnLandscape. For example, with a limit of 8, nine columns switch and
                // eight do not.
                if (numberOfColumn > PrintingTableConfiguration.NumberOfColumnLandscape) {
                    RTFComposerBase.Landscape(sb);
                }
            }
        }

        /// <summary>
        /// Stampa la legenda
        /// </summary>
        /// <param name="sb"></param>
        public void PrintLegend(StringBuilder sb) {
            RTFComposerBase.Enter(sb);
            RTFComposerBase.TextAlignLeft(sb, "Legenda:");

            StringBuilder sbLegend = new StringBuilder();

            // Only columns with a Description appear. Each label is the group caption plus the
            // column caption (or just the column caption when the group has none), set in bold,
            // then a tab, the description and a line break.
            foreach (PrintingColumn printingColumn in columns) {
                if (!string.IsNullOrEmpty(printingColumn.Description)) {
                    string description = printingColumn.PrintingColumnGroup.Caption;
                    if (string.IsNullOrEmpty(description)) {
                        description = printingColumn.Caption;
                    }
                    else {
                        description = string.Format("{0} {1}", description, printingColumn.Caption);
                    }
                    StringBuilder sbtext = new StringBuilder();
                    RTFComposerBase.HtmlToRTFTextSubscript(sbtext, description);
                    RTFComposerBase.Bold(sbLegend, sbtext.ToString());

                    RTFComposerBase.Tab(sbLegend);
                    sbLegend.Append(printingColumn.Description);
                    RTFComposerBase.Enter(sbLegend);
                }

            }

            // The whole legend is passed with the configured description tab position as the only
            // array entry.
            RTFComposerBase.TabulazioniTesto(sb, sbLegend, 0, 0, new int[] { printingTableConfiguration.PositionTabulationDescriptionInLegend });
        }

        /// <summary>
        /// Stampa le note
        /// </summary>
        /// <param name="sb"></param>
        public void PrintNotes(StringBuilder sb) {
            sb.Append(RTFComposerBase.PageParameter.Enter);

            StringBuilder sbNotes = new StringBuilder();

            foreach (PrintingColumn printingColumn in columns) {
                // Note is trimmed before the test, so it must not be null. Whitespace-only notes
                // are skipped, and other notes are appended untrimmed, each followed by a line
                // break.
                if (!string.IsNullOrEmpty(printingColumn.Note.Trim())) {

                    sbNotes.Append(printingColumn.Note);
                    sbNotes.Append(RTFComposerBase.PageParameter.Enter);
                }
            }

            sb.Append(sbNotes);
        }

        /// <summary>
        /// Stampa la caption
        /// </summary>
        /// <param name="sb"></param>
        public void PrintCaption(StringBuilder sb) {

            // A blank or whitespace-only caption prints nothing. Otherwise one borderless,
            // left-aligned, bold cell spans the full table width.
            if (!string.IsNullOrEmpty(_caption.Trim())) {
                RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: 1) { Intestazione = false };

                PrintingAppearance printingAppearance = new PrintingAppearance {
                    HorzAlignment = HorizontalAlignment.LEFT,
                    Bold = true
                };

                PrintingCell PrintingCell = new PrintingCell(RTFTableRow, 0, _caption, tableTotalWidth, printingAppearance);

                {
                    { PrintingCell.Print(); }
                }

                RTFTableRow.Height = PrintingAppearance.Header.Height;
                RTFTableRow.UseDefaultValue = false;
                RTFTableRow.SetAllBorderOff();
                // The caption follows the same repeat-on-every-page setting as the header rows.
                RTFTableRow.RepeatAllPages = PrintingTableConfiguration.PrintHeaderOnAllPages;

                sb.Append(RTFTableRow);

            }
        }

        /// <summary>
        /// Stampa una riga vuota
        /// </summary>
        /// <param name="sb"></param>
        public void PrintVoidRow(StringBuilder sb) {

            // A single empty cell across the full table width, in Normal appearance, used as
            // vertical spacing.
            RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: 1) { Intestazione = false };

            PrintingCell PrintingCell = new PrintingCell(RTFTableRow, 0, string.Empty, tableTotalWidth, PrintingAppearance.Normal);

            {
                { PrintingCell.Print(); }
            }

            sb.Append(RTFTableRow);
        }

        /// <summary>
        /// Stampa l'intestazione su una singola riga
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="header"></param>
        public void PrintHeaderFullRow(StringBuilder sb, string header) {
            PrintHeaderFullRow(sb, header, PrintingAppearance.Header);
        }

        /// <summary>
        /// Stampa una riga vuota, l'intestazione su una singola riga e una riga vuota, così da avere una separazione di sezione maggiore rispetto alla funzione PrintHeaderFullRow
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="header"></param>
        public void PrintSection(StringBuilder sb, string header) {
            // Blank row, left-aligned header row, blank row. The extra spacing sets a section
            // apart more than a plain full-row header does.
            PrintVoidRow(sb);
            PrintHeaderFullRow(sb, header, PrintingAppearance.HeaderLeftAligned);
            PrintVoidRow(sb);
        }

        /// <summary>
        /// Stampa un sottotitolo in corsivo
        /// </summary>
        public void PrintSubSection(StringBuilder sb, string header) {
            PrintingAppearance printingAppearance;
            // The Header left-aligned appearance with bold turned off and italic turned on.
            printingAppearance = PrintingAppearance.HeaderLeftAligned;
            printingAppearance.Bold = false;
            printingAppearance.Italic = true;
            PrintHeaderFullRow(sb, header, printingAppearance);
        }

        void PrintNoData(StringBuilder sb) {
            // Printed in place of data rows. The text is CaptionNoData, left-aligned in a single
            // full-width cell.
            RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: 1) { Intestazione = false };

            PrintingAppearance printingAppearance = PrintingAppearance.Normal;
            printingAppearance.HorzAlignment = HorizontalAlignment.LEFT;

            PrintingCell PrintingCell = new PrintingCell(RTFTableRow, 0, printingTableConfiguration.CaptionNoData, tableTotalWidth, printingAppearance);

            {
                { PrintingCell.Print(); }
            }

            RTFTableRow.Height = printingAppearance.Height;

            sb.Append(RTFTableRow);

        }

        /// <summary>
        /// Stampa l'intestazione di gruppo di colonne
        /// </summary>
        /// <param name="sb"></param>
        void PrintColumnsGroupHeader(StringBuilder sb) {
            // The group row is printed only when at least one group holds more than one column.
            // When every column is alone in its group, PrintHeader instead prefixes the group
            // caption to each column caption. An empty column list makes Max throw here.
            IEnumerable<IGrouping<PrintingColumnGroup, PrintingColumn>> groups = columns.GroupBy(x => x.PrintingColumnGroup);

            if (groups.Select(x => new { x.Key, Count = x.Count() }).Max(x => x.Count) > 1) {
                List<PrintingColumnGroup> groupsDistinct = new List<PrintingColumnGroup>();
                // Groups are collected in order of their first column, so the group cells follow
                // the column order.
                foreach (PrintingColumn printingColumn in columns) {
                    if (!groupsDistinct.Contains(printingColumn.PrintingColumnGroup)) {
                        groupsDistinct.Add(printingColumn.PrintingColumnGroup);
                    }
                }
                List<PrintingColumn> columns1 = new List<PrintingColumn>();
                foreach (PrintingColumnGroup group in groupsDistinct) {

                    // Each group cell is as wide as its member columns together, with
                    // dynamicColumnsWidth standing in for zero-width columns. It therefore depends
                    // on PrintPrepare having run.
                    columns1.Add(new PrintingColumn {
                        Width = columns.Where(c => c.PrintingColumnGroup == group)
                                .Sum(c => GetColumnWidth(c)),
                        Caption = group.Caption
                    });
                }

                PrintHeader(sb, columns1);
            }
        }

        protected virtual void PrintPrepare() {
            numberOfColumn = columns.Count;

            // Columns with Width <= 0 are dynamic, so this counts the fixed ones.
            fixedColumnsNumber = numberOfColumn - columns.Count(c => c.Width <= 0);

            fixedColumnsWidth = columns.Where(c => c.Width > 0).Sum(c => c.Width);

            firstFixedColumn = columns.LastOrDefault(x => x.Width > 0);

            if (PrintingTableConfiguration.SwitchToLandscapeEnabled) {
                // Same threshold as CheckStartLandscape, so the width matches the page orientation
                // chosen there.
                if (numberOfColumn > PrintingTableConfiguration.NumberOfColumnLandscape) {
                    tableTotalWidth = RTFComposerBase.PageParameter.EditablePageWidthLandscape;
                }
            }

            dynamicColumnsWidth = 0;

            // Without dynamic columns, dynamicColumnsWidth stays 0 and there is no division by
            // zero.
            if ((numberOfColumn - fixedColumnsNumber) > 0) {
                dynamicColumnsWidth = (tableTotalWidth - fixedColumnsWidth) / (numberOfColumn - fixedColumnsNumber);

                // N.B. sommando tutti i campi dynamicColumnsWidth potrebbe esserci un delta di dimensioni dovuto a
                // differenze di arrotondamenti, va comunque tenuto conto che la dimensione di Width sarà < dell'intera pagina

                int delta = tableTotalWidth - fixedColumnsWidth - (dynamicColumnsWidth * (numberOfColumn - fixedColumnsNumber));

                // Worked example: total width 10000 and widths 2000, 0, 0, 1500, 0 give 3500 fixed
                // and 6500 / 3 = 2166 per dynamic column. The delta is 6500 - 6498 = 2, so the
                // 1500 column becomes 1502, and the row sums to exactly 10000.
                if (delta != 0) {
                    // Se ho delle colonne con larghezza fissa, allargo l'ultima perchè la larghezza prima della stampa
                    // della tabella deve essere la stessa della larghezza dopo la stampa della tabella

                    if (firstFixedColumn != null) {
                        // This changes the column object itself, so the widened width persists
                        // after printing.
                        firstFixedColumn.Width += delta;
                    }
                }
            }
        }

        protected virtual void PrintRow(StringBuilder sb, object obj) {
            // One cell per column. The row height is the tallest AppearanceCell height among all
            // columns.
            RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: numberOfColumn) { Intestazione = false };

            int maxHight = 0;

            int col = 0;

            bool applicaToAllColumns = false;

            PrintingAppearance printingAppearance = null;

            List<PrintingCell> cells = new List<PrintingCell>();

            foreach (PrintingColumn printingColumn in columns) {

                string val = GetValue(obj, printingColumn);

                if (maxHight < printingColumn.AppearanceCell.Height) {
                    maxHight = printingColumn.AppearanceCell.Height;
                }

                // Once a column's condition asks to apply its appearance to all columns, later
                // columns skip their own lookup and reuse that appearance.
                if (!applicaToAllColumns) {
                    PrintingAppearenceToApply printingAppearenceToApply = GetCellAppearence(printingColumn, obj, col);
                    printingAppearance = printingAppearenceToApply.printingAppearance;
                    applicaToAllColumns = printingAppearenceToApply.applyToAllColumns;
                }

                PrintingCell cell = new PrintingCell(RTFTableRow, col, val, printingColumn.Width > 0 ? printingColumn.Width : dynamicColumnsWidth, printingAppearance);
                cells.Add(cell);
                col++;
            }

            // Cells are created first and printed afterwards, so a row-wide appearance found in a
            // later column also restyles the cells already created. For example, a match in column
            // 2 of 4 restyles columns 0 and 1 too.
            foreach (PrintingCell cell in cells) {
                if (applicaToAllColumns) {
                    cell.SetPrintingAppearance(printingAppearance);
                }

                cell.Print();
            }

            RTFTableRow.Height = maxHight;

            sb.Append(RTFTableRow);
        }

        /// <summary>
        /// Stampa la riga totali
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="obj"></param>
        void PrintTotalRow(StringBuilder sb, object obj) {
            RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: numberOfColumn) { Intestazione = false };

            int maxHight = 0;

            int col = 0;

            // Every cell of the total row uses the Total appearance. Conditional appearances are
            // not checked here.
            PrintingAppearance printingAppearance = PrintingAppearance.Total;


            List<PrintingCell> cells = new List<PrintingCell>();

            foreach (PrintingColumn printingColumn in columns) {

                // Columns with PrintTotalValue false get an empty cell, so the cell count still
                // matches the column count.
                string val = printingColumn.PrintTotalValue ? GetValueTotal(obj, printingColumn) : string.Empty;

                if (maxHight < printingColumn.AppearanceCell.Height) {
                    maxHight = printingColumn.AppearanceCell.Height;
                }

                PrintingCell cell = new PrintingCell(RTFTableRow, col, val, printingColumn.Width > 0 ? printingColumn.Width : dynamicColumnsWidth, printingAppearance);
                cells.Add(cell);
                col++;
            }

            foreach (PrintingCell cell in cells) {
                cell.Print();
            }

            RTFTableRow.Height = maxHight;

            sb.Append(RTFTableRow);
        }

        /// <summary>
        /// Ritorna il valore da stampare
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        protected string GetValue(object obj, PrintingColumn col) {
            var val = string.Empty;

            // Any failure, such as a null item or a FieldName with no matching public property, is
            // swallowed, and the cell prints empty.
            try {
                object value1 = GetStringAsPropertyValue(obj, col.FieldName);

                val = GetValueValueFormatted(col, value1);
            }
            catch {

            }

            return val;
        }

        protected string GetValueTotal(object obj, PrintingColumn col) {
            // Unlike GetValue, the fallback is the TotalFieldName text itself, so a failed lookup
            // prints the name instead of an empty cell.
            string val = col.TotalFieldName;

            try {
                object value1 = GetStringAsPropertyValue(obj, col.TotalFieldName);

                val = GetValueValueFormatted(col, value1);
            }
            catch {

            }

            return val;
        }

        protected virtual string GetValueValueFormatted(PrintingColumn col, object value) {
            var val = string.Empty;

            // Only double values use DisplayFormat. For example, "0.00" turns 3.14159 into 3.14,
            // with the decimal separator taken from the current culture. Other types use ToString,
            // and null yields an empty string.
            if (value is double) {
                double d = ((double)value);
                val = d.ToString(col.DisplayFormat);
            }
            else if (value != null) {
                val = value.ToString();
            }

            return val;
        }

        /// <summary>
        /// Reflection lookup of a public instance property by exact name. A null object or a
        /// missing property ends in a NullReferenceException, which GetValue and GetValueTotal
        /// catch.
        /// </summary>
        static object GetStringAsPropertyValue(object obj, string field) => obj.GetType()
                                                                               .GetProperty(field)
                                                                               .GetValue(obj, null);

        /// <summary>
        /// Result of the conditional-appearance lookup. columnNumber stays -1 and
        /// isConditionalCellAppearence stays false when no condition matched.
        /// </summary>
        protected struct PrintingAppearenceToApply {
            public int columnNumber;
            public bool isConditionalCellAppearence;
            public bool applyToAllColumns;
            public PrintingAppearance printingAppearance;
        }

        protected PrintingAppearenceToApply GetCellAppearence(PrintingColumn column, object obj, int numCol) {
            PrintingAppearenceToApply ret;

            ret = new PrintingAppearenceToApply {
                printingAppearance = column.AppearanceCell,
                isConditionalCellAppearence = false,
                columnNumber = -1
            };


            // Controllo se ci sono apparenze condizionali nella colonna
            // ex: se nella property "Bold" dell'oggetto ho valore true, su quella colonna applico grassetto

            foreach (PrintingConditionalCellAppearence printingConditionalAppearence in column.ConditionalCellAppearences) {
                // This lookup is not caught here. A FieldName missing from the item throws out of
                // PrintRow.
                object obj1 = obj.GetType().GetProperty(printingConditionalAppearence.FieldName).GetValue(obj, null);

                if (obj1 != null) {
                    // Only a boolean true triggers a condition. When several are true, the last
                    // one in the list wins, because each match overwrites the result.
                    if ((obj1 is System.Boolean) && ((System.Boolean)obj1)) {
                        ret.isConditionalCellAppearence = true;
                        ret.printingAppearance = printingConditionalAppearence.AppearanceCell;
                        ret.applyToAllColumns = printingConditionalAppearence.ApplyToAllColumns;
                        ret.columnNumber = numCol;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Stampa le intestazioni su righe singole
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="PrintingAppearance"></param>
        void PrintHeaderFullRow(StringBuilder sb, PrintingAppearance PrintingAppearance) {
            // One single-cell row per HeadersFullRow entry. An empty list prints nothing.
            foreach (string header in headersFullRow) {
                PrintHeaderFullRow(sb, header, PrintingAppearance);
            }
        }

        /// <summary>
        /// Stampa l'intestazione con l'apparenza specificata
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="header1"></param>
        /// <param name="PrintingAppearance"></param>
        void PrintHeaderFullRow(StringBuilder sb, string header1, PrintingAppearance PrintingAppearance) {

            RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: 1) { Intestazione = false };

            PrintingCell PrintingCell = new PrintingCell(RTFTableRow, 0, header1, tableTotalWidth, PrintingAppearance);
            PrintingCell.Print();

            // The parameter shadows the type name, so the height comes from the passed appearance.
            RTFTableRow.Height = PrintingAppearance.Height;
            RTFTableRow.UseDefaultValue = false;
            RTFTableRow.RepeatAllPages = printingTableConfiguration.PrintHeaderOnAllPages;

            sb.Append(RTFTableRow);
        }

        /// <summary>
        /// Stampa l'intestazione
        /// </summary>
        /// <param name="sb"></param>
        void PrintHeader(StringBuilder sb) {
            PrintHeader(sb, columns);
        }

        void PrintHeader(StringBuilder sb, List<PrintingColumn> printingColumns) {
            // Marked as a header row, and repeated on each page when PrintHeaderOnAllPages is set.
            // The cell count follows the given list, which may be the real columns or the
            // synthetic group columns.
            RTFTableRow RTFTableRow = new RTFTableRow(cellNumber: printingColumns.Count) { Intestazione = true };

            int maxHight = 0;

            int col = 0;

            // Grouping is always tested on the real columns, even when printing group cells. When
            // any group has several columns, captions stay unprefixed, because the group row
            // already names the group.
            var existsGroup = columns.GroupBy(x => x.PrintingColumnGroup).Select(x => new { x.Key, Count = x.Count() }).Max(x => x.Count) > 1;

            foreach (PrintingColumn printingColumn in printingColumns) {

                if (maxHight < printingColumn.AppearanceCell.Height) {
                    maxHight = printingColumn.AppearanceCell.Height;
                }

                string caption = printingColumn.Caption;

                if (!existsGroup) {
                    // Trim removes the leading space when the group caption is empty.
                    caption = string.Format("{0} {1}", printingColumn.PrintingColumnGroup.Caption, caption).Trim();
                }

                StringBuilder sbHeader = new StringBuilder();

                RTFComposerBase.HtmlToRTFTextSubscript(sbHeader, caption);

                var cell = new PrintingCell(RTFTableRow, col, sbHeader.ToString(), printingColumn.Width > 0 ? printingColumn.Width : dynamicColumnsWidth, printingColumn.AppearanceHeader);

                cell.Print();

                col++;
            }

            RTFTableRow.Height = maxHight;
            RTFTableRow.RepeatAllPages = printingTableConfiguration.PrintHeaderOnAllPages;
            sb.Append(RTFTableRow);
        }

        /// <summary>
        /// Effective width of a column: its own positive Width, else the shared dynamic width from
        /// PrintPrepare.
        /// </summary>
        int GetColumnWidth(PrintingColumn col) {
            if (col.Width > 0) {
                return col.Width;
            }

            return dynamicColumnsWidth;
        }
    }
}
