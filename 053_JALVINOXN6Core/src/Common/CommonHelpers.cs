using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using JalviNo.eShop.FrameWorkLib.Common;
using JalviNo.eShop.FrameWorkLib.Logging;

namespace JALVINO.XN6.Common
{
    /// <summary>
    /// Converts database and request values (object, DBNull, null) to plain types.
    /// </summary>
    public static class SIConverter
    {
        public static string TryStr(object obj)
        {
            return SIString.TryStr(obj, string.Empty);
        }

        public static decimal TryDec(object obj, decimal defaultValue = 0m)
        {
            return SIString.TryDec(obj, defaultValue);
        }
    }

    /// <summary>
    /// The back office's error log (Log/XN6_yyyyMMdd.txt).
    /// </summary>
    public static class Logger
    {
        private static readonly ILogger log = new FileLoggerFactory().Create("XN6");

        public static void Error(Exception ex)
        {
            log.Error(ex);
        }
    }

    /// <summary>
    /// Excel files (xls/xlsx) to and from DataTables, through NPOI.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// The first sheet of the workbook at path as a table of text cells. With hasHeader the first row names the
        /// columns, else the columns are Column1..n and every row is data. Empty rows are left out.
        /// </summary>
        public static DataTable GetDataTable(string path, bool hasHeader = true)
        {
            IWorkbook book;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                book = Path.GetExtension(path).Equals(".xlsx", StringComparison.OrdinalIgnoreCase)
                    ? (IWorkbook)new XSSFWorkbook(fs)
                    : new HSSFWorkbook(fs);
            }
            var dt = new DataTable();
            var sheet = book.GetSheetAt(0);
            var formatter = new DataFormatter();
            int first = sheet.FirstRowNum;
            var headRow = sheet.GetRow(first);
            if (headRow == null)
            {
                return dt;
            }
            int cols = headRow.LastCellNum;
            for (int c = 0; c < cols; c++)
            {
                var name = hasHeader ? formatter.FormatCellValue(headRow.GetCell(c)).Trim() : string.Empty;
                if (string.IsNullOrEmpty(name) || dt.Columns.Contains(name))
                {
                    name = "Column" + (c + 1);
                }
                dt.Columns.Add(name, typeof(string));
            }
            for (int r = hasHeader ? first + 1 : first; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                var dr = dt.NewRow();
                bool empty = true;
                for (int c = 0; c < cols; c++)
                {
                    var v = formatter.FormatCellValue(row.GetCell(c)).Trim();
                    dr[c] = v;
                    empty &= v.Length == 0;
                }
                if (!empty)
                {
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>Writes the table (header row + rows) as an .xls workbook.</summary>
        public static void GenerateExcel(DataTable dt, string path)
        {
            Write(new HSSFWorkbook(), dt, path);
        }

        /// <summary>Writes the table (header row + rows) as an .xlsx workbook.</summary>
        public static void GenerateExcelXLSX(DataTable dt, string path)
        {
            Write(new XSSFWorkbook(), dt, path);
        }

        private static void Write(IWorkbook book, DataTable dt, string path)
        {
            var sheet = book.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
            var head = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    var v = dt.Rows[r][c];
                    var cell = row.CreateCell(c);
                    if (v is decimal || v is double || v is int || v is long || v is float)
                    {
                        cell.SetCellValue(Convert.ToDouble(v));
                    }
                    else
                    {
                        cell.SetCellValue(SIString.TryStr(v));
                    }
                }
            }
            var dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }

    /// <summary>
    /// Text files of rows (tab, comma or blank separated) to DataTables.
    /// </summary>
    public static class TxtHelper
    {
        private static readonly char[] separators = { '\t', ',', ' ' };

        /// <summary>
        /// The lines of the file at path as a table of text cells: with hasHeader the first line names the columns,
        /// else the columns are Column1..n. Blank lines are left out.
        /// </summary>
        public static DataTable GetDatatable(string path, bool hasHeader = false)
        {
            var dt = new DataTable();
            var lines = File.ReadAllLines(path, Encoding.UTF8).Where(l => l.Trim().Length > 0).ToList();
            var rows = lines.Select(l => l.Split(separators, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToArray()).ToList();
            if (rows.Count == 0)
            {
                return dt;
            }
            int cols = rows.Max(r => r.Length);
            for (int c = 0; c < cols; c++)
            {
                var name = hasHeader && c < rows[0].Length ? rows[0][c] : string.Empty;
                dt.Columns.Add(string.IsNullOrEmpty(name) || dt.Columns.Contains(name) ? "Column" + (c + 1) : name, typeof(string));
            }
            foreach (var r in rows.Skip(hasHeader ? 1 : 0))
            {
                var dr = dt.NewRow();
                for (int c = 0; c < r.Length; c++)
                {
                    dr[c] = r[c];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }

    /// <summary>
    /// Text for the 58mm Bluetooth receipt printers of the phone app: UTF-8 bytes and the separator lines.
    /// </summary>
    public class BluetoothPrintHelper
    {
        /// <summary>A full-width dashed line (32 columns).</summary>
        public string DashLine => new string('-', 32) + "\n";

        /// <summary>A full-width double line (32 columns).</summary>
        public string DashLine2 => new string('=', 32) + "\n";

        public List<byte> GetText(string text)
        {
            return Encoding.UTF8.GetBytes(text ?? string.Empty).ToList();
        }
    }

    public static class DataTableExtensions
    {
        /// <summary>
        /// The public properties of T as columns (their [Description] as caption) and one row per item.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> items)
        {
            var dt = new DataTable(typeof(T).Name);
            var props = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor p in props)
            {
                var col = dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                var desc = p.Attributes.OfType<DescriptionAttribute>().FirstOrDefault();
                if (desc != null && !string.IsNullOrEmpty(desc.Description))
                {
                    col.Caption = desc.Description;
                }
            }
            if (items == null)
            {
                return dt;
            }
            foreach (var item in items)
            {
                var row = dt.NewRow();
                foreach (PropertyDescriptor p in props)
                {
                    row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
