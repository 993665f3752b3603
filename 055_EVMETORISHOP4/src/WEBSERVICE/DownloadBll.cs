using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 前台数据下载: the data packages the terminals download into their own database. A package holds one
    /// table per store table (named as the store table, "_study" added for the study copies), written by
    /// DownloadPackage into a zip of the zip folder. Three kinds, as the API asks for them:
    /// - by data log number (isGetAll, minFlowId): all rows, or the rows whose key was logged in t_sys_cm_data
    ///   (com_table, key1) after minFlowId; the package also holds the log rows (t_sys_cm_data: com_no, com_table,
    ///   key1; for a full package the last com_no of each table), from which the terminal continues. Answer: the
    ///   zip as base64; "" when nothing changed.
    /// - by change date (isGetAll, bakDate): all rows, or those changed (modify/oper date) after bakDate; answer
    ///   as above.
    /// - by time stamp (oldTS, targetTS, deleteZipFileName): the rows whose time_stamp (rowversion, as a number)
    ///   lies in (oldTS, targetTS]; the zip stays in the folder for the terminal to fetch and its file name is the
    ///   answer ("" when no row); the terminal's previous zip (deleteZipFileName) is removed first.
    /// </summary>
    public partial class DownloadBll
    {
        /// <summary>One table of a package.</summary>
        internal sealed class Source
        {
            /// <summary>Table name in the package.</summary>
            public string Name;
            /// <summary>The rows: a select of the store table as "a", ending in its where clause.</summary>
            public string Sql;
            /// <summary>Column of the key the data log keeps (key1); null: the table always goes whole.</summary>
            public string Key;
            /// <summary>Column of the change date (date packages).</summary>
            public string Date;
            /// <summary>Store table (com_table of the data log); Name when not set.</summary>
            public string Table;
            /// <summary>Further condition a row passes the time-stamp range by (or-ed with it).</summary>
            public string OrChanged;
            /// <summary>Further parameters of Sql (name/value pairs).</summary>
            public object[] Args = new object[0];

            public Source(string name, string sql, string key = null, string date = null)
            {
                Name = name;
                Table = name;
                Sql = sql;
                Key = key;
                Date = date;
            }
        }

        internal static Source Src(string table, string where = "1=1", string key = null, string date = "a.oper_date")
        {
            return new Source(table, "select a.* from " + table + " a where " + where, key, date);
        }

        private static List<object> Args(string branchNo, string posId)
        {
            return new List<object>
            {
                "@branch_no", branchNo ?? string.Empty, "@pos_id", posId ?? string.Empty,
                "@branch_like", "%" + (branchNo ?? string.Empty) + "%", "@today", DateTime.Today
            };
        }

        private static DataTable Read(Source s, List<object> args, string condition)
        {
            var dt = PosDb.Query(s.Sql + condition, args.Concat(s.Args).ToArray());
            dt.TableName = s.Name;
            return dt;
        }

        #region 三种数据包

        /// <summary>The tables of a package by data log number; null when nothing was logged after minFlowId.</summary>
        internal static DataSet ReadFlow(string package, string branchNo, string posId, bool isGetAll, long minFlowId, params Source[] sources)
        {
            var args = Args(branchNo, posId);
            args.Add("@min_flow");
            args.Add(minFlowId);
            string tables = PosDb.InList(sources.Select(s => s.Table).Distinct(), args, "@tb");
            DataTable log = isGetAll
                ? PosDb.Query("select max(com_no) as com_no, com_table from t_sys_cm_data where com_table in (" + tables + ") group by com_table", args.ToArray())
                : PosDb.Query("select com_no, com_table, key1 from t_sys_cm_data where com_no>@min_flow and com_table in (" + tables + ") order by com_no", args.ToArray());
            if (!isGetAll && log.Rows.Count == 0)
            {
                return null;
            }
            var ds = new DataSet(package);
            foreach (var s in sources)
            {
                var a = new List<object>(args) { "@com_table", s.Table };
                string condition = isGetAll || s.Key == null ? string.Empty
                    : " and " + s.Key + " in (select key1 from t_sys_cm_data where com_table=@com_table and com_no>@min_flow)";
                ds.Tables.Add(Read(s, a, condition));
            }
            log.TableName = "t_sys_cm_data";
            ds.Tables.Add(log);
            return ds;
        }

        /// <summary>The tables of a package by change date; null when no row changed after bakDate.</summary>
        internal static DataSet ReadByDate(string package, string branchNo, string posId, bool isGetAll, DateTime bakDate, params Source[] sources)
        {
            var args = Args(branchNo, posId);
            args.Add("@bak_date");
            args.Add(bakDate);
            var ds = new DataSet(package);
            foreach (var s in sources)
            {
                ds.Tables.Add(Read(s, args, isGetAll || s.Date == null ? string.Empty : " and " + s.Date + ">@bak_date"));
            }
            return isGetAll || ds.Tables.Cast<DataTable>().Any(t => t.Rows.Count > 0) ? ds : null;
        }

        /// <summary>The tables of a package by time stamp; null when no row lies in (oldTS, targetTS].</summary>
        internal static DataSet ReadByTs(string package, string branchNo, string posId, bool isGetAll, string oldTS, string targetTS,
            DateTime? bakDate, params Source[] sources)
        {
            var args = Args(branchNo, posId);
            args.AddRange(new object[] { "@old_ts", ParseTs(oldTS, 0), "@target_ts", ParseTs(targetTS, long.MaxValue), "@bak_date", bakDate ?? DateTime.MinValue });
            var ds = new DataSet(package);
            foreach (var s in sources)
            {
                string condition = string.Empty;
                if (!isGetAll)
                {
                    condition = "cast(a.time_stamp as bigint)>@old_ts and cast(a.time_stamp as bigint)<=@target_ts";
                    condition = " and (" + condition + (s.OrChanged == null ? string.Empty : " or " + s.OrChanged) + ")";
                }
                ds.Tables.Add(Read(s, args, condition));
            }
            return ds.Tables.Cast<DataTable>().Any(t => t.Rows.Count > 0) ? ds : null;
        }

        private static string AsBase64(DataSet ds, string filePath, string branchNo, string posId)
        {
            if (ds == null)
            {
                return string.Empty;
            }
            string zip = DownloadPackage.WriteZip(ds, filePath, DownloadPackage.NewName(branchNo, posId, ds.DataSetName));
            return DownloadPackage.ToBase64(zip, true);
        }

        private static string AsFile(DataSet ds, string filePath, string branchNo, string posId, string deleteZipFileName)
        {
            DownloadPackage.DeleteOld(filePath, deleteZipFileName);
            if (ds == null)
            {
                return string.Empty;
            }
            return Path.GetFileName(DownloadPackage.WriteZip(ds, filePath, DownloadPackage.NewName(branchNo, posId, ds.DataSetName)));
        }

        internal string FlowPackage(string package, string branchNo, string posId, bool isGetAll, string filePath, long minFlowId, params Source[] sources)
        {
            return AsBase64(ReadFlow(package, branchNo, posId, isGetAll, minFlowId, sources), filePath, branchNo, posId);
        }

        internal string DatePackage(string package, string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate, params Source[] sources)
        {
            return AsBase64(ReadByDate(package, branchNo, posId, isGetAll, bakDate, sources), filePath, branchNo, posId);
        }

        internal string TsPackage(string package, string branchNo, string posId, string oldTS, string targetTS, string filePath,
            string deleteZipFileName, params Source[] sources)
        {
            return AsFile(ReadByTs(package, branchNo, posId, false, oldTS, targetTS, null, sources), filePath, branchNo, posId, deleteZipFileName);
        }

        #endregion

        #region 时间戳

        /// <summary>A time stamp as the API passes it: a number, or hex with 0x; whenEmpty for "" or a bad value.</summary>
        internal static long ParseTs(string ts, long whenEmpty)
        {
            long v;
            ts = (ts ?? string.Empty).Trim();
            if (ts.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && long.TryParse(ts.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
            {
                return v;
            }
            return long.TryParse(ts, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : whenEmpty;
        }

        private static string Ts(object value)
        {
            return value == null || value == DBNull.Value ? "0" : Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The table's newest time stamp ("0" when empty): the targetTS of the next package.</summary>
        public string GetMaxTS(string tableName)
        {
            return Ts(PosDb.Scalar("select max(cast(time_stamp as bigint)) from " + PosServiceBll.QuoteName(tableName)));
        }

        /// <summary>The table's last change (max modify_date) as yyyyMMddHHmmss; "" when none.</summary>
        public string GetBreakPoint(string tableName)
        {
            var value = PosDb.Scalar("select max(modify_date) from " + PosServiceBll.QuoteName(tableName));
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToDateTime(value).ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// The time stamp to download the rows changed after bakDate from: just below the oldest such row's
        /// ("" when none changed).
        /// </summary>
        public string GetMinTS(string tableName, DateTime bakDate)
        {
            var value = PosDb.Scalar("select min(cast(time_stamp as bigint)) from " + PosServiceBll.QuoteName(tableName) + " where modify_date>@bak_date",
                "@bak_date", bakDate);
            return value == null || value == DBNull.Value ? string.Empty : (Convert.ToInt64(value) - 1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The time stamp a terminal's transfer of the table starts from: its own (oldTS) when it has one, else
        /// (a terminal set up from a whole branch database) the table's newest.
        /// </summary>
        public string GetDataTransIniTs(string oldTS, string tableName)
        {
            return ParseTs(oldTS, 0) > 0 ? oldTS.Trim() : GetMaxTS(tableName);
        }

        /// <summary>Records the time stamp a terminal has reached for sys_var_id (t_sys_cm_breakpoint).</summary>
        public void SetPosBreakPointTS(string branchNo, string posId, string sys_var_id, string targetTS)
        {
            PosDb.InTransaction((conn, tran) =>
            {
                var args = new object[] { "@branch_no", branchNo, "@pos_id", posId, "@com_table", sys_var_id, "@bk_flow", ParseTs(targetTS, 0), "@now", DateTime.Now };
                if (PosDb.Execute(conn, tran, "update t_sys_cm_breakpoint set bk_flow=@bk_flow, bk_datetime=@now where branch_no=@branch_no and pos_id=@pos_id and com_table=@com_table", args) == 0)
                {
                    PosDb.Execute(conn, tran, "insert into t_sys_cm_breakpoint(branch_no, pos_id, com_table, bk_flow, bk_datetime) values(@branch_no, @pos_id, @com_table, @bk_flow, @now)", args);
                }
                return true;
            });
        }

        /// <summary>
        /// How many rows of the tables changed after the time stamps the terminal has reached (SetPosBreakPointTS;
        /// all rows of a table it has none for).
        /// </summary>
        public long GetAddDownDataNum(string branchNo, string posId, System.Collections.ArrayList desTableName)
        {
            long total = 0;
            foreach (var t in (desTableName ?? new System.Collections.ArrayList()).Cast<object>().Select(o => PosDb.Str(o)).Where(t => t.Length > 0).Distinct())
            {
                long bk = ParseTs(PosDb.Str(PosDb.Scalar("select bk_flow from t_sys_cm_breakpoint where branch_no=@branch_no and pos_id=@pos_id and com_table=@com_table",
                    "@branch_no", branchNo, "@pos_id", posId, "@com_table", t)), 0);
                total += PosDb.Int(PosDb.Scalar("select count(*) from " + PosServiceBll.QuoteName(t) + " where cast(time_stamp as bigint)>@bk", "@bk", bk));
            }
            return total;
        }

        #endregion

        #region 数据日志

        /// <summary>true when the data log holds changes of the table after minFlowId.</summary>
        public bool IsCmData(string branchNo, string posId, string tableName, long minFlowId)
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_sys_cm_data where com_table=@com_table and com_no>@min_flow",
                "@com_table", tableName, "@min_flow", minFlowId)) > 0;
        }

        #endregion
    }
}
