using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using JalviNo.eShop.FrameWorkLib.Common;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.PublicComponent.Helpers
{
    /// <summary>
    /// Kinds of grid style rows.
    /// </summary>
    public static class SysGridType
    {
        /// <summary>列样式 (t_sys_grid_column_setting_style / _formatter grid_type)</summary>
        public const string GridTypeColCSST = "CSST";

        /// <summary>列样式: 上周对比列</summary>
        public const string GridTypeColCSSTLsatWeek = "CSSTLastWeek";
    }

    public static class ObjectHelper
    {
        public static long GetLong(object value, long defaultValue)
        {
            if (value == null || value == DBNull.Value)
                return defaultValue;
            long l;
            return long.TryParse(value.ToString(), out l) ? l : defaultValue;
        }

        public static string GetString(object value, string defaultValue)
        {
            return SIString.TryStr(value, defaultValue);
        }
    }

    /// <summary>
    /// Reads the style rows of the grids.
    /// </summary>
    internal static class GridStyleSql
    {
        /// <summary>
        /// Rows of sql for the grid type (and operator, "" = the shared rows); none when the table is missing.
        /// </summary>
        internal static T Read<T>(Func<IDbConnection, T> query, Func<T> empty)
        {
            using (var conn = XN6Db.Open())
            {
                try
                {
                    return query(conn);
                }
                catch (Exception ex) when (IsMissingTable(ex))
                {
                    return empty();
                }
            }
        }

        private static bool IsMissingTable(Exception ex)
        {
            var m = ex.Message ?? string.Empty;
            return m.IndexOf("no such table", StringComparison.OrdinalIgnoreCase) >= 0
                   || m.IndexOf("Invalid object name", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public class GridColSettingStyleBus
    {
        /// <summary>
        /// The column style rows of a grid type (t_sys_grid_column_setting_style) for the operator and the
        /// shared rows (oper_id "").
        /// </summary>
        public List<T> CreateEntities<T>(string gridType, string operId)
        {
            return GridStyleSql.Read(conn => conn.Query<T>(
                    "select * from t_sys_grid_column_setting_style where grid_type=@grid_type and (oper_id=@oper_id or oper_id='' or oper_id is null)",
                    new { grid_type = gridType, oper_id = operId ?? string.Empty }).ToList(),
                () => new List<T>());
        }
    }

    public class GridService
    {
        /// <summary>
        /// The formatter rows of a grid type (t_sys_grid_column_setting_formatter: sys_grid_no, code_name,
        /// sort_no, data_value) for the operator and the shared rows.
        /// </summary>
        public DataTable ListColSettingFormatter(string gridType, string operId)
        {
            return GridStyleSql.Read(conn =>
            {
                var dt = new DataTable();
                using (var reader = conn.ExecuteReader(
                    "select sys_grid_no, code_name, sort_no, data_value from t_sys_grid_column_setting_formatter where grid_type=@grid_type and (oper_id=@oper_id or oper_id='' or oper_id is null) order by sort_no",
                    new { grid_type = gridType, oper_id = operId ?? string.Empty }))
                {
                    dt.Load(reader);
                }
                return dt;
            }, EmptyFormatterTable);
        }

        private static DataTable EmptyFormatterTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("sys_grid_no", typeof(string));
            dt.Columns.Add("code_name", typeof(string));
            dt.Columns.Add("sort_no", typeof(long));
            dt.Columns.Add("data_value", typeof(string));
            return dt;
        }
    }
}
