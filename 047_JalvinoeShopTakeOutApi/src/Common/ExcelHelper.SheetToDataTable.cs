using NPOI.SS.UserModel;
using System;
using System.Data;

namespace Jalvino.eShop.TakeOutApi.Common
{
    public partial class ExcelHelper
    {
        /// <summary>
        /// 工作表转DataTable: isFirstRowColumn 首行作列名(否则列名Column1..N,首行也是数据);
        /// isTypedColumn 列类型取首个数据行的单元格类型(否则全部为字符串列)。空行跳过。
        /// </summary>
        static DataTable GetDataTable(ISheet sheet, bool isFirstRowColumn, bool isTypedColumn)
        {
            DataTable table = new DataTable(sheet.SheetName);
            int firstRow = sheet.FirstRowNum;
            int colCount = 0;
            for (int i = firstRow; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.LastCellNum > colCount)
                    colCount = row.LastCellNum;
            }
            IRow headRow = sheet.GetRow(firstRow);
            IRow typeRow = sheet.GetRow(isFirstRowColumn ? firstRow + 1 : firstRow);
            for (int j = 0; j < colCount; j++)
            {
                string name = "Column" + (j + 1);
                if (isFirstRowColumn && headRow != null && headRow.GetCell(j) != null && headRow.GetCell(j).ToString().Trim() != "")
                    name = headRow.GetCell(j).ToString().Trim();
                Type colType = typeof(string);
                ICell typeCell = typeRow == null ? null : typeRow.GetCell(j);
                if (isTypedColumn && typeCell != null && typeCell.CellType == CellType.Numeric)
                    colType = typeof(decimal);
                else if (isTypedColumn && typeCell != null && typeCell.CellType == CellType.Boolean)
                    colType = typeof(bool);
                table.Columns.Add(table.Columns.Contains(name) ? name + "_" + (j + 1) : name, colType);
            }
            for (int i = isFirstRowColumn ? firstRow + 1 : firstRow; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null || IsEmptyRow(row))
                    continue;
                DataRow dr = table.NewRow();
                for (int j = 0; j < colCount; j++)
                {
                    dr[j] = GetCellValue(row.GetCell(j), table.Columns[j].DataType);
                }
                table.Rows.Add(dr);
            }
            return table;
        }
    }
}
