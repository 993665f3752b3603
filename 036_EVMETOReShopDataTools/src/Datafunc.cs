/*
 * Reads Excel cells through NPOI and turns them into trimmed strings, and also holds two static
 * settings, the program title and a file insert row, behind plain get/set properties. GetCellValue
 * chooses how to read a cell by its type, evaluates formula cells first, and returns an empty
 * string for a null or blank cell.
 */
using System;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using EVMETOR.Common;
using System.ServiceProcess;
namespace EVMETOR.eShop.DataTools
{
    public class Datafunc
    {
        /// <summary>
        /// 获取或设置程序标题
        /// </summary>
        public static string AppTitle
        {
            get { return _AppTitle; }
            set { _AppTitle = value; }
        }
        /// <summary>
        /// 获取或设置文件插入行
        /// </summary>
        public static int InsertRow
        {
            get { return _InsertRow; }
            set { _InsertRow = value; }
        }
        /// <summary>
        /// 程序标题
        /// </summary>
        private static string _AppTitle = "eShop系统监控中心";
        /// <summary>
        /// 文件插入行
        /// </summary>
        private static int _InsertRow = 1000;
        /// <summary>
        /// 获取单元格的值.
        /// 单元格有无公式
        /// </summary>
        /// <param name="cell">单元格</param>
        /// <returns>单元格的值得字符串型</returns>
        public static string GetCellValue(ICell cell)
        {
            // A missing cell comes back as an empty string rather than null, so callers can read
            // absent cells without checking.
            if (cell == null)
                return string.Empty;
            switch (cell.CellType)
            {
                // Numeric and Unknown cells leave the switch and reach the final return, which
                // gives cell.ToString() trimmed.
                case CellType.Numeric:
                case CellType.Unknown:
                    break;
                case CellType.String:
                    return cell.StringCellValue.Trim();
                case CellType.Formula:
                    string value;
                    try
                    {
                        // EvaluateInCell writes the computed result into the cell in place of its
                        // formula, so the ToString that follows reads the value and not the
                        // formula text; the loaded workbook is changed as a side effect.
                        IFormulaEvaluator e = cell.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
                        e.EvaluateInCell(cell);
                        value = cell.ToString().Trim();
                    }
                    catch
                    {
                        // If evaluation throws, the cell's cached numeric result is used instead.
                        value = cell.NumericCellValue.ToString().Trim();
                    }
                    //因为公式是通过循环批导入数据的，所以需要通过公式计算单元格的值然后从excel单元格中获取计算的值
                    return value;
                case CellType.Blank:
                    return string.Empty;
                case CellType.Boolean:
                    bool b=cell.BooleanCellValue;
                    return b.ToString().Trim();
                case CellType.Error:
                    // The error code byte is returned as its decimal number, not as an error name.
                    byte er = cell.ErrorCellValue;
                    return er.ToString().Trim();
                default:
                    return cell.ToString().Trim();
            }
            return cell.ToString().Trim();
        }
    }
}
