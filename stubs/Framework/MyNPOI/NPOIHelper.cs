// Stand-in for the maker's NPOI wrapper (not available): written from this project's callers, over NPOI.
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace MyNPOI
{
    public static class NPOIHelper
    {
        /// <summary>Reads the first sheet of an .xls or .xlsx file: the first row names the columns, each further row is a row of text as Excel shows it.</summary>
        public static DataTable ImportExceltoDt(string filePath)
        {
            IWorkbook book;
            using (var stream = File.OpenRead(filePath))
                book = WorkbookFactory.Create(stream);
            var sheet = book.GetSheetAt(0);
            var formatter = new DataFormatter();
            var dt = new DataTable(sheet.SheetName);
            var head = sheet.GetRow(sheet.FirstRowNum);
            if (head == null) return dt;
            for (int c = 0; c < head.LastCellNum; c++)
                dt.Columns.Add(formatter.FormatCellValue(head.GetCell(c)));
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null) continue;
                var dr = dt.NewRow();
                for (int c = 0; c < dt.Columns.Count; c++)
                    dr[c] = formatter.FormatCellValue(row.GetCell(c));
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>Writes each table of the set to its own sheet (column names in the first row); .xlsx or .xls by the file name.</summary>
        public static void ExportDataToExcel(DataSet dataSet, string filePath)
        {
            IWorkbook book = NewWorkbook(filePath);
            foreach (DataTable table in dataSet.Tables)
            {
                var sheet = book.CreateSheet(table.TableName);
                var head = sheet.CreateRow(0);
                for (int c = 0; c < table.Columns.Count; c++)
                    head.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    var row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < table.Columns.Count; c++)
                        SetValue(row.CreateCell(c), table.Rows[r][c]);
                }
            }
            Save(book, filePath);
        }

        internal static IWorkbook NewWorkbook(string filePath)
        {
            return Path.GetExtension(filePath).ToLower() == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
        }

        /// <summary>Numbers become numeric cells, everything else text.</summary>
        internal static void SetValue(ICell cell, object value)
        {
            if (value is int || value is long || value is decimal || value is double || value is float)
                cell.SetCellValue(System.Convert.ToDouble(value));
            else
                cell.SetCellValue(value == null || value == System.DBNull.Value ? "" : value.ToString());
        }

        internal static void Save(IWorkbook book, string filePath)
        {
            using (var stream = File.Create(filePath))
                book.Write(stream);
        }
    }
}
