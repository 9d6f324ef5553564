/*
 * Turns Excel workbooks into DataTables. One overload queries a named worksheet through the Jet
 * OLE DB provider and returns the table filled under that sheet's name. Another overload chooses
 * by file extension, sending both .xls and .xlsx paths to NPOIHelper.ImportExceltoDt. Any other
 * extension gets an empty table named table1. A private method converts an NPOI sheet cell by
 * cell, taking column names from the first row and mapping each cell type to a .NET value.
 */
using System;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using MyNPOI;

namespace DRAVOLIA.Fee.Common
{
    public class ExcelHelper
    {
        /// <summary>  
        /// 读取excel 默认第一行为标头  
        /// </summary>  
        /// <param name="strExcelFileName">excel文档路径</param>  
        /// <returns></returns>  
        public static DataTable ExcelToDataTable(string strExcelFileName, string strSheetName)
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=" + strExcelFileName + ";" +
            "Extended Properties=Excel 8.0;";

            // Jet addresses a worksheet as [name$]; closing brackets are removed from the name and
            // null becomes empty, so "Fees" gives select * from [Fees$].
            string strExcel = string.Format("select * from [{0}$]", (strSheetName ?? string.Empty).Replace("]", string.Empty));
            DataSet ds = new DataSet();
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConn))
            {
                conn.Open();
                // The adapter gets the connection string, not conn, so it opens and closes its own
                // connection during Fill.
                System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(strExcel, strConn);
                // The filled table is named after strSheetName, which is how the lookup in the
                // return statement finds it.
                adapter.Fill(ds, strSheetName);
                conn.Close();
            }

            return ds.Tables[strSheetName];
        }

        /// <summary>  
        /// 读取excel 默认第一行为标头  
        /// </summary>  
        /// <param name="strFilePath">excel文档路径</param>  
        /// <returns></returns>  
        public static DataTable ExcelToDataTable(string strFilePath)
        {
            string szFileExtionsion = System.IO.Path.GetExtension(strFilePath);
            DataTable excelDt = new DataTable();
            excelDt.TableName = "table1";
            // The comparison is case-sensitive, so ".XLS" or ".Xlsx" match neither branch and the
            // empty table1 is returned.
            if (szFileExtionsion.Equals(".xls"))
            {

                excelDt = NPOIHelper.ImportExceltoDt(strFilePath);


            }

            else if (szFileExtionsion.Equals(".xlsx"))
            {
                excelDt = NPOIHelper.ImportExceltoDt(strFilePath);

            }

            return excelDt;

        }

        /// <summary>
        /// Builds a DataTable from an NPOI sheet: the first row supplies column names and every
        /// later row becomes one DataRow, with each cell converted by type.
        /// </summary>
        private static DataTable ExportToDataTable(ISheet sheet)
        {
            DataTable dt = new DataTable();
            //用第一行做DataTable里面的表头
            IRow headRow = sheet.GetRow(0);

            //创建列
            for (int i = headRow.FirstCellNum; i < headRow.LastCellNum; i++)
            {
                if (!string.IsNullOrWhiteSpace(headRow.Cells[i].StringCellValue))
                {
                    dt.Columns.Add(headRow.Cells[i].StringCellValue);
                }
            }
            try
            {
                //读取每行每列的数据
                for (int row = sheet.FirstRowNum + 1; row < sheet.LastRowNum + 1; row++)
                {
                    IRow sheetRow = sheet.GetRow(row);
                    DataRow dtRow = dt.NewRow();

                    //一行数据读取到datatable的一行datarow
                    //用datatable里面本来的列数而不是sheet说明的
                    for (int j = 0, cl = headRow.FirstCellNum; cl < dt.Columns.Count; cl++, j++)
                    {
                        //sheet的列在datatable创建的列后面
                        ICell cell = sheetRow.GetCell(cl);

                        // A missing cell leaves its column as DBNull.
                        if (cell != null)
                        {
                            //此处判断读取的数据类型
                            switch (cell.CellType)
                            {
                                case CellType.String:
                                    dtRow[j] = cell.StringCellValue; break;
                                case CellType.Numeric:
                                    // A numeric cell whose style format index is 22 is stored as a
                                    // DateTime; other numeric cells are stored as double.
                                    if (cell.CellStyle.DataFormat == 22)
                                    {
                                        dtRow[j] = cell.DateCellValue;

                                    }

                                    else
                                    {
                                        dtRow[j] = cell.NumericCellValue;
                                    }
                                    break;
                                case CellType.Boolean:
                                    dtRow[j] = cell.BooleanCellValue; break;
                                // Blank cells are skipped and stay DBNull.
                                case CellType.Blank:
                                    break;
                                default:
                                    // Other cell types, such as formula or error cells, are stored
                                    // as their text; if ToString throws, the cell's date value is
                                    // stored as text instead.
                                    try
                                    {
                                        dtRow[j] = cell.ToString();
                                    }

                                    catch
                                    {
                                        dtRow[j] = cell.DateCellValue.ToString();
                                    }
                                    break;
                            }
                        }
                    }
                    dt.Rows.Add(dtRow);
                }
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }
    }
}
