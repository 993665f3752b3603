/*
 * Reads an uploaded Excel stream into a DataTable. The workbook type is picked from the MIME type,
 * or found by trying the .xls reader and then the .xlsx reader, and the first sheet is handed to
 * the three-argument GetDataTable overload. IsEmptyRow and GetCellValue work per row and per cell,
 * turning cells into DBNull, bool, decimal, string, an error code or formula text.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Data;
using System.IO;
using System.Web;

namespace Jalvino.eShop.TakeOutApi.Common
{
    public partial class ExcelHelper
    {

        public static DataTable GetDataTable(Stream stream, string contentType)
        {
            IWorkbook workbook = null;
            // Only these two exact MIME strings skip probing. Any other value, including null,
            // goes to the branch that tries both readers.
            if (contentType == "application/vnd.ms-excel")
            {
                workbook = new HSSFWorkbook(stream);
            }
            else if (contentType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet")
            {
                workbook = new XSSFWorkbook(stream);
            }
            else
            {
                // HSSFWorkbook closes the stream it reads, so each try reads its own copy.
                var buffer = new MemoryStream();
                stream.CopyTo(buffer);
                try
                {
                    workbook = new HSSFWorkbook(new MemoryStream(buffer.ToArray()));
                }
                catch
                {
                    try
                    {
                        // Reached only if the .xls reader threw. If this reader also fails, both
                        // exceptions are dropped and a single generic Exception is thrown.
                        workbook = new XSSFWorkbook(new MemoryStream(buffer.ToArray()));
                    }
                    catch
                    {
                        throw new Exception("文件格式不被支持!");
                    }
                }
            }
            // Only sheet 0 is read; any further sheets in the workbook are ignored.
            ISheet sheet = workbook.GetSheetAt(0);
            if (sheet != null)
            {
                return GetDataTable(sheet,false,false);
            }
            throw new Exception("工作表不存在!");
        }

        static bool IsEmptyRow(IRow row)
        {
            bool result = true;
            // LastCellNum is one past the last cell index, or -1 for a row without cells. In that
            // case the loop never runs and the row counts as empty.
            for (int j = 0; j < row.LastCellNum; ++j)
            {
                // Missing cells and cells with empty text are skipped, and the first other cell
                // ends the scan with false. A cell holding only spaces counts as non-empty.
                if (row.GetCell(j) == null || row.GetCell(j).ToString() == "")
                {
                    continue;
                }
                else
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        static object GetCellValue(ICell cell, Type colType)
        {
            // A missing cell, a blank cell, or a cell whose text is NULL in any letter case
            // becomes DBNull.
            if (cell == null || cell.ToString().ToUpper().Equals("NULL") || cell.CellType == CellType.Blank)
            {
                return DBNull.Value;
            }
            object objValue = null;
            switch (cell.CellType)
            {
                case CellType.Boolean:
                    objValue = cell.BooleanCellValue;
                    break;
                case CellType.Numeric:
                    string numStr = cell.ToString().Trim();
                    // A numeric cell whose text contains '-' or '/' is kept as that text when
                    // DateTime.TryParse succeeds. A failed parse leaves MinValue and falls through
                    // to the decimal branch, which is also where a negative number like -3 lands
                    // unless it parses as a date.
                    if (numStr.IndexOf('-') >= 0 || numStr.IndexOf('/') >= 0)
                    {
                        DateTime dt = DateTime.MinValue;
                        DateTime.TryParse(numStr, out dt);
                        if (!dt.Equals(DateTime.MinValue))
                        {
                            objValue = numStr;
                        }
                    }
                    if (objValue == null)
                    {
                        decimal dcm = 0m;
                        // TryParse leaves 0 on failure, so unparsable text becomes 0m rather than
                        // an error. Text like 12.5, with no '-' or '/', comes straight here as
                        // 12.5m.
                        decimal.TryParse(numStr, out dcm);
                        objValue = dcm;
                    }
                    break;
                case CellType.String:
                    objValue = cell.StringCellValue.Trim();
                    break;
                case CellType.Error:
                    objValue = cell.ErrorCellValue;
                    break;
                default:
                    // Remaining cell types, formula cells among them, come back as text with a
                    // leading '=', so SUM(A1:A3) is returned as =SUM(A1:A3).
                    objValue = "=" + cell.CellFormula;
                    break;
            }
            return objValue;
        }
    }
}
