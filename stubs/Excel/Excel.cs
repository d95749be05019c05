// Stand-in for the Excel COM interop (Microsoft.Office.Interop.Excel): opens a workbook file with
// ExcelDataReader and offers the few members the SMS program reads (first sheet, used range,
// Cells[r,c].Value2), so no Excel installation is needed.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public class ApplicationClass
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        /// <summary>No Excel process runs behind this stand-in, so there is nothing to quit.</summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>Reads every sheet of the file; the other arguments of Excel's Open are accepted and ignored.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            List<Worksheet> sheets = new List<Worksheet>();
            using (FileStream fs = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = Filename.EndsWith(".csv", StringComparison.OrdinalIgnoreCase)
                ? ExcelReaderFactory.CreateCsvReader(fs) : ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    sheets.Add(new Worksheet(rows));
                } while (reader.NextResult());
            }
            return new Workbook(sheets);
        }
    }

    public class Workbook
    {
        private readonly List<Worksheet> m_Sheets;
        internal Workbook(List<Worksheet> sheets) { m_Sheets = sheets; }
        public object ActiveSheet { get { return m_Sheets.Count > 0 ? m_Sheets[0] : null; } }
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { m_Sheets.Clear(); }
    }

    public class Worksheet
    {
        private readonly List<object[]> m_Rows;
        internal int ColumnCount;
        internal Worksheet(List<object[]> rows)
        {
            m_Rows = rows;
            // Trailing empty rows are not part of the used range.
            while (m_Rows.Count > 0 && Array.TrueForAll(m_Rows[m_Rows.Count - 1], v => v == null || v is DBNull || (v as string) == ""))
                m_Rows.RemoveAt(m_Rows.Count - 1);
            foreach (object[] r in m_Rows)
                for (int c = r.Length; c > ColumnCount; c--)
                    if (r[c - 1] != null && !(r[c - 1] is DBNull)) { ColumnCount = c; break; }
        }
        public Range UsedRange { get { return new Range(this, m_Rows.Count, ColumnCount); } }
        public Range Cells { get { return new Range(this, m_Rows.Count, ColumnCount); } }

        /// <summary>Excel's Value2: numbers as double, dates as their OLE date number, empty cells null.</summary>
        internal object Value(int row, int col)
        {
            if (row < 1 || row > m_Rows.Count || col < 1 || col > m_Rows[row - 1].Length) return null;
            object v = m_Rows[row - 1][col - 1];
            if (v == null || v is DBNull) return null;
            if (v is DateTime) return ((DateTime)v).ToOADate();
            if (v is TimeSpan) return ((TimeSpan)v).TotalDays;
            if (v is int || v is long || v is float || v is decimal) return Convert.ToDouble(v);
            return v;
        }
    }

    /// <summary>A block of cells from (1,1), or a single cell when Row/Column are set.</summary>
    public class Range
    {
        private readonly Worksheet m_Sheet;
        private readonly int m_Row, m_Col, m_RowCount, m_ColCount;
        internal Range(Worksheet sheet, int rows, int cols) : this(sheet, 0, 0, rows, cols) { }
        private Range(Worksheet sheet, int row, int col, int rows, int cols)
        {
            m_Sheet = sheet; m_Row = row; m_Col = col; m_RowCount = rows; m_ColCount = cols;
        }
        public Range Rows { get { return this; } }
        public Range Columns { get { return new Range(m_Sheet, m_Row, m_Col, m_ColCount, m_RowCount); } }
        public int Count { get { return m_RowCount; } }
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(m_Sheet, Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex), 1, 1); }
        }
        public object Value2 { get { return m_Sheet.Value(m_Row, m_Col); } }
    }
}
