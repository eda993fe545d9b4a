// Stand-in for Microsoft.Office.Interop.Excel (Excel, a host program reached through COM), written from
// the project's callers (Form1.2.cs AddExcel, Chart.cs ReadExcelData). Only the members they use exist.
// The .xls files are read and written by NPOI (HSSF), so the files are real Excel 97-2003 workbooks.
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSearchOrder
    {
        xlByRows = 1,
        xlByColumns = 2
    }

    public enum XlSearchDirection
    {
        xlNext = 1,
        xlPrevious = 2
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    /// <summary>
    /// The Excel program. There is no program here: it only hands out the workbook collection.
    /// </summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; }

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// A new workbook with one empty sheet "Sheet1", not yet on disk.
        /// </summary>
        public Workbook Add()
        {
            var book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return new Workbook(book, null);
        }

        /// <summary>
        /// Reads an existing .xls file; the file is not kept open.
        /// </summary>
        public Workbook Open(string Filename)
        {
            using (var stream = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                return new Workbook(new HSSFWorkbook(stream), Filename);
            }
        }
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }

        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);

        void Save();

        void Close(object SaveChanges = null);
    }

    public class Workbook : _Workbook
    {
        private readonly HSSFWorkbook book;
        private string path;

        internal Workbook(HSSFWorkbook book, string path)
        {
            this.book = book;
            this.path = path;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; }

        /// <summary>
        /// Writes the workbook to Filename (an .xls file) and keeps that name for Save. The other
        /// arguments are those of Excel's SaveAs; the callers pass Missing and xlNoChange.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            path = (string)Filename;
            Save();
        }

        /// <summary>
        /// Writes the workbook back to the file it was opened from or saved as.
        /// </summary>
        public void Save()
        {
            if (path == null)
                throw new IOException("The workbook has no file name: use SaveAs");
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// Close(true) saves first; Close() and Close(false) discard unsaved changes.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            if (SaveChanges is bool save && save)
                Save();
            book.Close();
        }
    }

    public class Sheets
    {
        private readonly HSSFWorkbook book;

        internal Sheets(HSSFWorkbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// The sheet at a 1-based index, as an object (cast it to Worksheet).
        /// </summary>
        public object this[int index]
        {
            get { return new Worksheet(book.GetSheetAt(index - 1)); }
        }
    }

    public interface _Worksheet
    {
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// All cells of the sheet; Cells[row, column] is one cell (1-based).
        /// </summary>
        public Range Cells
        {
            get { return new Range(sheet, 1, 1); }
        }
    }

    /// <summary>
    /// A cell of a sheet (1-based row and column), or all the sheet's cells when got from Worksheet.Cells.
    /// </summary>
    public class Range
    {
        private readonly ISheet sheet;

        internal Range(ISheet sheet, int row, int column)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }

        /// <summary>
        /// Get: the cell at [row, column] counted from this range's first cell, as a Range.
        /// Set: stores the value in that cell.
        /// </summary>
        public object this[int row, int column]
        {
            get { return new Range(sheet, Row + row - 1, Column + column - 1); }
            set { new Range(sheet, Row + row - 1, Column + column - 1).Value2 = value; }
        }

        /// <summary>
        /// The cell's value: null when empty, string for text, double for a number, bool for a logical value.
        /// Writing null or "" empties the cell, as in Excel.
        /// </summary>
        public object Value2
        {
            get
            {
                ICell cell = sheet.GetRow(Row - 1)?.GetCell(Column - 1);
                if (cell == null)
                    return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.String:
                        return cell.StringCellValue;
                    case CellType.Numeric:
                        return cell.NumericCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue;
                    default:
                        return null;
                }
            }
            set
            {
                IRow row = sheet.GetRow(Row - 1);
                if (value == null || value as string == "")
                {
                    ICell old = row?.GetCell(Column - 1);
                    if (old != null)
                        row.RemoveCell(old);
                    return;
                }
                if (row == null)
                    row = sheet.CreateRow(Row - 1);
                ICell cell = row.GetCell(Column - 1) ?? row.CreateCell(Column - 1);
                if (value is bool b)
                    cell.SetCellValue(b);
                else if (value is double || value is float || value is int || value is long || value is short || value is decimal)
                    cell.SetCellValue(System.Convert.ToDouble(value));
                else
                    cell.SetCellValue(value.ToString());
            }
        }

        /// <summary>
        /// Searches the sheet's cells for What ("*" matches any non-empty cell, other text matches a cell
        /// whose text contains it) in SearchOrder (by rows or by columns), forwards from the first cell
        /// or, with xlPrevious, backwards from the last. Returns the found cell, or null when none matches.
        /// The other arguments are those of Excel's Find; the callers pass Missing and false.
        /// </summary>
        public Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder,
            XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            string what = What?.ToString() ?? "";
            bool byColumns = SearchOrder is XlSearchOrder order && order == XlSearchOrder.xlByColumns;
            Range found = null;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                    continue;
                foreach (ICell cell in row.Cells)
                {
                    var range = new Range(sheet, r + 1, cell.ColumnIndex + 1);
                    object value = range.Value2;
                    if (value == null || (what != "*" && !value.ToString().Contains(what)))
                        continue;
                    if (found == null || IsBefore(range, found, byColumns) == (SearchDirection == XlSearchDirection.xlNext))
                        found = range;
                }
            }
            return found;
        }

        private static bool IsBefore(Range a, Range b, bool byColumns)
        {
            if (byColumns)
                return a.Column < b.Column || (a.Column == b.Column && a.Row < b.Row);
            return a.Row < b.Row || (a.Row == b.Row && a.Column < b.Column);
        }
    }
}
