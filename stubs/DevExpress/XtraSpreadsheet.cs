// Stand-in for the DevExpress spreadsheet (not available): a workbook handed on to NPOI, its sheets shown in tabs of grids; written from this project's callers.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
    public enum InsertCellsMode { ShiftCellsDown, ShiftCellsRight, EntireRow, EntireColumn }
    public enum DeleteMode { ShiftCellsUp, ShiftCellsLeft, EntireRow, EntireColumn }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        void LoadDocument(string fileName);
        void SaveDocument(string fileName);
    }

    /// <summary>The workbook of a spreadsheet control: an NPOI workbook (a blank sheet until a document is loaded).</summary>
    public class Workbook : IWorkbook
    {
        internal NPOI.SS.UserModel.IWorkbook Book;
        internal event EventHandler Loaded;

        public Workbook()
        {
            Book = new XSSFWorkbook();
            Book.CreateSheet("Sheet1");
        }

        public WorksheetCollection Worksheets
        {
            get { return new WorksheetCollection(Book); }
        }

        /// <summary>Reads an .xls or .xlsx file in place of the current document.</summary>
        public void LoadDocument(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                Book = WorkbookFactory.Create(stream);
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the document in the format the file name's extension names (.xls or .xlsx).</summary>
        public void SaveDocument(string fileName)
        {
            var book = Book;
            // Saving to the other format keeps only the values and merged areas: formulas become
            // their cached results and styles are lost, whereas DevExpress keeps both.
            if (Path.GetExtension(fileName).Equals(".xls", StringComparison.OrdinalIgnoreCase) != (book is HSSFWorkbook))
                book = CopyValues(book, book is HSSFWorkbook ? (NPOI.SS.UserModel.IWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
            using (var stream = File.Create(fileName))
                book.Write(stream);
        }

        /// <summary>The sheets, their cells' values and merged areas, in a workbook of the other format.</summary>
        private static NPOI.SS.UserModel.IWorkbook CopyValues(NPOI.SS.UserModel.IWorkbook from, NPOI.SS.UserModel.IWorkbook to)
        {
            for (int s = 0; s < from.NumberOfSheets; s++)
            {
                var source = from.GetSheetAt(s);
                var sheet = to.CreateSheet(source.SheetName);
                for (int m = 0; m < source.NumMergedRegions; m++)
                    sheet.AddMergedRegion(source.GetMergedRegion(m));
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    var row = source.GetRow(r);
                    if (row == null) continue;
                    var copy = sheet.CreateRow(r);
                    foreach (var cell in row.Cells)
                        Range.Put(copy.CreateCell(cell.ColumnIndex), Range.Read(cell));
                }
            }
            return to;
        }
    }

    public class WorksheetCollection
    {
        private readonly NPOI.SS.UserModel.IWorkbook book;

        internal WorksheetCollection(NPOI.SS.UserModel.IWorkbook book)
        {
            this.book = book;
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(book.GetSheetAt(index)); }
        }

        public int Count
        {
            get { return book.NumberOfSheets; }
        }
    }

    public class Worksheet
    {
        internal readonly ISheet Sheet;

        internal Worksheet(ISheet sheet)
        {
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
        }

        /// <summary>The cell named in A1 style, e.g. Range["E2"].</summary>
        public RangeCollection Range
        {
            get { return new RangeCollection(Sheet); }
        }

        /// <summary>Rows by zero-based index.</summary>
        public RowCollection Rows
        {
            get { return new RowCollection(Sheet); }
        }
    }

    public class RangeCollection
    {
        private readonly ISheet sheet;

        internal RangeCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[string reference]
        {
            get { return new Range(sheet, new CellReference(reference)); }
        }
    }

    /// <summary>One cell; inserting or deleting its entire row shifts the rows below.</summary>
    public class Range
    {
        private readonly ISheet sheet;
        private readonly CellReference reference;

        internal Range(ISheet sheet, CellReference reference)
        {
            this.sheet = sheet;
            this.reference = reference;
        }

        private ICell Cell(bool create)
        {
            var row = sheet.GetRow(reference.Row) ?? (create ? sheet.CreateRow(reference.Row) : null);
            return row == null ? null : row.GetCell(reference.Col) ?? (create ? row.CreateCell(reference.Col) : null);
        }

        /// <summary>A number (double), text, bool or null.</summary>
        public object Value
        {
            // A date cell reads as its serial number (a double) and a formula cell as its cached
            // result, whereas DevExpress returns a CellValue.
            get { return Read(Cell(false)); }
            set { SetValue(value); }
        }

        public void SetValue(object value)
        {
            Put(Cell(true), value);
        }

        public void Insert(InsertCellsMode mode)
        {
            // Only whole rows can be inserted, and the other modes throw here, whereas DevExpress
            // can also shift cells down or right.
            if (mode != InsertCellsMode.EntireRow) throw new NotSupportedException(mode.ToString());
            if (reference.Row <= sheet.LastRowNum)
                sheet.ShiftRows(reference.Row, sheet.LastRowNum, 1);
            sheet.CreateRow(reference.Row);
        }

        public void Delete(DeleteMode mode)
        {
            // Likewise only whole rows can be deleted; the other modes throw.
            if (mode != DeleteMode.EntireRow) throw new NotSupportedException(mode.ToString());
            var row = sheet.GetRow(reference.Row);
            if (row != null) sheet.RemoveRow(row);
            if (reference.Row < sheet.LastRowNum)
                sheet.ShiftRows(reference.Row + 1, sheet.LastRowNum, -1);
        }

        internal static object Read(ICell cell)
        {
            if (cell == null) return null;
            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                default: return null;
            }
        }

        internal static void Put(ICell cell, object value)
        {
            if (value == null) cell.SetBlank();
            else if (value is bool) cell.SetCellValue((bool)value);
            else if (value is DateTime) cell.SetCellValue((DateTime)value);
            else if (value is string || !(value is IConvertible)) cell.SetCellValue(value.ToString());
            else cell.SetCellValue(Convert.ToDouble(value));
        }
    }

    public class RowCollection
    {
        private readonly ISheet sheet;

        internal RowCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Row this[int index]
        {
            get { return new Row(sheet, index); }
        }
    }

    public class Row
    {
        private readonly ISheet sheet;
        private readonly int index;

        internal Row(ISheet sheet, int index)
        {
            this.sheet = sheet;
            this.index = index;
        }

        /// <summary>Takes the other row's cells: their values and styles.</summary>
        public void CopyFrom(Row source)
        {
            var from = sheet.GetRow(source.index);
            var to = sheet.GetRow(index) ?? sheet.CreateRow(index);
            foreach (var cell in to.Cells.ToList()) to.RemoveCell(cell);
            if (from == null) return;
            foreach (var cell in from.Cells)
            {
                var copy = to.CreateCell(cell.ColumnIndex);
                copy.CellStyle = cell.CellStyle;
                // Formulas arrive as their cached values rather than as formulas, unlike the
                // DevExpress CopyFrom.
                Range.Put(copy, Range.Read(cell));
            }
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    /// <summary>Shows its Document, a tab of cells per sheet; loading a document raises DocumentLoaded, then shows the result.</summary>
    public class SpreadsheetControl : UserControl
    {
        private readonly Workbook document = new Workbook();
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };

        public SpreadsheetControl()
        {
            Controls.Add(tabs);
            document.Loaded += (s, e) =>
            {
                DocumentLoaded?.Invoke(this, EventArgs.Empty);
                ShowDocument();
            };
            // The grids are built only here and after a load, so values set later through Document
            // stay hidden until the next load, whereas the DevExpress control shows changes at
            // once.
            ShowDocument();
        }

        public Spreadsheet.IWorkbook Document
        {
            get { return document; }
        }

        public event EventHandler DocumentLoaded;

        private void ShowDocument()
        {
            var formatter = new DataFormatter();
            tabs.TabPages.Clear();
            for (int s = 0; s < document.Book.NumberOfSheets; s++)
            {
                var sheet = document.Book.GetSheetAt(s);
                // The grid is read-only, whereas the DevExpress control lets the user edit cells.
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 50, BackgroundColor = System.Drawing.SystemColors.Window };
                int rows = sheet.LastRowNum + 1, columns = Enumerable.Range(0, rows).Select(r => sheet.GetRow(r)).Where(r => r != null).Select(r => (int)r.LastCellNum).DefaultIfEmpty(0).Max();
                for (int c = 0; c < Math.Max(columns, 1); c++)
                    grid.Columns.Add(CellReference.ConvertNumToColString(c), CellReference.ConvertNumToColString(c));
                for (int r = 0; r < rows; r++)
                {
                    var row = sheet.GetRow(r);
                    int i = grid.Rows.Add();
                    grid.Rows[i].HeaderCell.Value = (r + 1).ToString();
                    if (row != null)
                        foreach (var cell in row.Cells)
                            grid.Rows[i].Cells[cell.ColumnIndex].Value = formatter.FormatCellValue(cell);
                }
                var page = new TabPage(sheet.SheetName);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }
    }
}
