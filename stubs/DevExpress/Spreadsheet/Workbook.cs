// Stand-in for DevExpress.Spreadsheet.Workbook, Worksheet and CellRange: a workbook loaded from an
// xls or xlsx stream (read by ExcelDataReader); each worksheet gives its used range and cell values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    public class Workbook
    {
        public Workbook() { Worksheets = new List<Worksheet> { new Worksheet(new List<object[]>()) }; }
        public IList<Worksheet> Worksheets { get; private set; }

        /// <summary>Reads every sheet of an xls or xlsx stream; false when it can't be read.</summary>
        public bool LoadDocument(Stream stream)
        {
            try
            {
                var sheets = new List<Worksheet>();
                using (var reader = ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration { LeaveOpen = true }))
                    do
                    {
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            for (int c = 0; c < row.Length; c++) row[c] = reader.GetValue(c);
                            rows.Add(row);
                        }
                        sheets.Add(new Worksheet(rows));
                    } while (reader.NextResult());
                Worksheets = sheets;
                return sheets.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class Worksheet
    {
        readonly List<object[]> rows;
        internal Worksheet(List<object[]> rows) { this.rows = rows; Cells = new CellRange(this, 0, 0, int.MaxValue, int.MaxValue); }
        public CellRange Cells { get; }

        internal object GetValue(int row, int column)
        {
            object v = row >= 0 && row < rows.Count && column >= 0 && column < rows[row].Length ? rows[row][column] : null;
            return v is string s && s.Length == 0 ? null : v;
        }

        /// <summary>The range from the first to the last row and column holding a value (A1 when empty).</summary>
        public CellRange GetUsedRange()
        {
            int top = -1, bottom = 0, left = int.MaxValue, right = 0;
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (GetValue(r, c) != null)
                    {
                        if (top < 0) top = r;
                        bottom = r;
                        left = Math.Min(left, c);
                        right = Math.Max(right, c);
                    }
            return top < 0 ? new CellRange(this, 0, 0, 0, 0) : new CellRange(this, top, left, bottom, right);
        }
    }

    public class CellRange
    {
        readonly Worksheet sheet;
        internal CellRange(Worksheet sheet, int top, int left, int bottom, int right)
        {
            this.sheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }
        public int TopRowIndex { get; }
        public int BottomRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int RightColumnIndex { get; }
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        /// <summary>The value of the range's first cell (null when empty).</summary>
        public object Value => sheet.GetValue(TopRowIndex, LeftColumnIndex);
        /// <summary>The cell at a row and column counted from the range's first cell.</summary>
        public CellRange this[int row, int column]
        {
            get { int r = TopRowIndex + row, c = LeftColumnIndex + column; return new CellRange(sheet, r, c, r, c); }
        }
    }
}
