// Stand-in for Microsoft.Office.Interop.Excel (Excel, a host program reached through COM), written from
// the project's callers (Form1.Results.cs AddExcel, Chart.cs ReadExcelData). Only the members they use exist.
// The .xls files are read and written by NPOI (HSSF), so the files are real Excel 97-2003 workbooks.
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSearchOrder
    {
        xlByRows = 1
    }

    public enum XlSearchDirection
    {
        xlPrevious = 2
    }

    public enum XlFileFormat
    {
        xlExcel8 = 56
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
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
        /// arguments are those of Excel's SaveAs; the callers pass xlExcel8 (the .xls format, the only one
        /// written here), Missing and xlNoChange.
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
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// Close() and Close(false) discard unsaved changes.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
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
        /// The callers write text; writing null or "" empties the cell, as in Excel.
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
                cell.SetCellValue(value.ToString());
            }
        }

        /// <summary>
        /// Searches the sheet's cells as the callers ask: What "*" (any non-empty cell), by rows, backwards
        /// from the last cell (xlByRows, xlPrevious). Returns the last non-empty cell, or null when there is none.
        /// The other arguments are those of Excel's Find; the callers pass Missing and false.
        /// </summary>
        public Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder,
            XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            for (int r = sheet.LastRowNum; r >= sheet.FirstRowNum; r--)
            {
                IRow row = sheet.GetRow(r);
                for (int c = row == null ? -1 : row.LastCellNum - 1; c >= 0; c--)
                {
                    var range = new Range(sheet, r + 1, c + 1);
                    if (range.Value2 != null)
                        return range;
                }
            }
            return null;
        }
    }
}
