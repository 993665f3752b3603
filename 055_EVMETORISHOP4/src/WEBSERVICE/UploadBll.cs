using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 前台数据上传: the terminals' tables written into the store tables of the same data. A row takes the
    /// columns the store table has (its identity and time-stamp columns are the store's own); each upload is one
    /// transaction. Sale and payment rows of a flow_no the store table already holds are skipped (and the points,
    /// draws and codes of a sale already there), so a terminal may send a sale again after a lost answer; the
    /// other uploads replace the rows of the same key.
    /// </summary>
    public class UploadBll
    {
        /// <summary>
        /// 上传销售数据: sale rows (t_rm_saleflow) and payments (t_rm_payflow) of the terminal's sales, with the
        /// lucky-draw chances lost (t_rm_lottery_loss), the member points earned (t_rm_vip_acclist, added to the
        /// member's acc_num / now_acc_num), the sales without points (t_rm_vip_noacc_flow) and the discount codes
        /// used (t_rm_discode_flow); the last four may be null.
        /// </summary>
        public bool UploadSaleData(DataTable saleFlow, DataTable payFlow, DataTable lotteryLoss, DataTable vipAcc, DataTable noAcc, DataTable disCode)
        {
            return PosDb.InTransaction((conn, tran) =>
            {
                var flows = FlowNos(payFlow).Union(FlowNos(saleFlow)).ToList();
                var sold = Known(conn, tran, "t_rm_saleflow", flows);
                var paid = Known(conn, tran, "t_rm_payflow", flows);
                Func<HashSet<string>, Func<DataRow, bool>> isNew = known => r => !r.Table.Columns.Contains("flow_no") || !known.Contains(PosDb.Str(r["flow_no"]));
                Insert(conn, tran, "t_rm_saleflow", saleFlow, isNew(sold));
                Insert(conn, tran, "t_rm_payflow", payFlow, isNew(paid));
                sold.UnionWith(paid);
                Insert(conn, tran, "t_rm_lottery_loss", lotteryLoss, isNew(sold));
                Insert(conn, tran, "t_rm_vip_noacc_flow", noAcc, isNew(sold));
                Insert(conn, tran, "t_rm_discode_flow", disCode, isNew(sold));
                foreach (var r in Insert(conn, tran, "t_rm_vip_acclist", vipAcc, isNew(sold)))
                {
                    PosDb.Execute(conn, tran, @"update t_rm_vip_info set acc_num=coalesce(acc_num,0)+@acc, now_acc_num=coalesce(now_acc_num,0)+@acc
 where card_id=@card_id", "@acc", PosDb.Dec(r["acc_num"]), "@card_id", PosDb.Str(r["card_id"]));
                }
                return true;
            });
        }

        /// <summary>上传销售数据 (one table): the sale rows (t_rm_saleflow), or the payments when the table is t_rm_payflow.</summary>
        public bool UploadSaleData2(DataTable table)
        {
            bool pay = table != null && string.Equals(table.TableName, "t_rm_payflow", StringComparison.OrdinalIgnoreCase);
            return pay ? UploadSaleData(null, table, null, null, null, null) : UploadSaleData(table, null, null, null, null, null);
        }

        /// <summary>上传操作日志 (t_rm_operator_log; key flow_no, oper_date, cashier_no).</summary>
        public bool UploadOperatorLog(DataTable table)
        {
            return Replace("t_rm_operator_log", table, "flow_no", "oper_date", "cashier_no");
        }

        /// <summary>上传 POS 账: the cashiers' shift accounts (t_rm_pos_account; key branch_no, pos_id, oper_id, oper_date).</summary>
        public bool UploadPosAccount(DataTable table)
        {
            return Replace("t_rm_pos_account", table, "branch_no", "pos_id", "oper_id", "oper_date");
        }

        /// <summary>上传功能操作统计 (t_rm_pos_func_oper; key branch_no, pos_id, func_id, oper_date).</summary>
        public bool UploadPosFuncOper(DataTable table)
        {
            return Replace("t_rm_pos_func_oper", table, "branch_no", "pos_id", "func_id", "oper_date");
        }

        /// <summary>重传差异消费: payments re-sent for checking (t_rm_payflow_bak; key flow_no, flow_id, pay_way).</summary>
        public bool UploadPayFlowToBak(DataTable table)
        {
            return Replace("t_rm_payflow_bak", table, "flow_no", "flow_id", "pay_way");
        }

        /// <summary>
        /// 抽奖金损: marks the lucky-draw chances of the sales as uploaded (upload_flag 1, "已上传") or not
        /// (0, "未上传") in t_rm_lottery_loss.
        /// </summary>
        public bool UpdateLotteryLoss(List<string> flows, bool uploaded)
        {
            var list = (flows ?? new List<string>()).Where(f => !string.IsNullOrEmpty(f)).Distinct().ToList();
            if (list.Count == 0)
            {
                return true;
            }
            var args = new List<object> { "@flag", uploaded ? "1" : "0", "@status", uploaded ? "已上传" : "未上传" };
            string inList = PosDb.InList(list, args);
            PosDb.Execute("update t_rm_lottery_loss set upload_flag=@flag, upload_status=@status where flow_no in (" + inList + ")", args.ToArray());
            return true;
        }

        #region 写入

        /// <summary>The flows of the list the store table already holds.</summary>
        private static HashSet<string> Known(IDbConnection conn, IDbTransaction tran, string table, List<string> flows)
        {
            var known = new HashSet<string>();
            if (flows.Count > 0)
            {
                var args = new List<object>();
                string inList = PosDb.InList(flows, args);
                foreach (DataRow r in PosDb.Query(conn, tran, "select distinct flow_no from " + table + " where flow_no in (" + inList + ")", args.ToArray()).Rows)
                {
                    known.Add(PosDb.Str(r["flow_no"]));
                }
            }
            return known;
        }

        private static IEnumerable<string> FlowNos(DataTable table)
        {
            if (table == null || !table.Columns.Contains("flow_no"))
            {
                return Enumerable.Empty<string>();
            }
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => PosDb.Str(r["flow_no"])).Where(f => f.Length > 0).Distinct();
        }

        /// <summary>The store table's columns a terminal may write: not identity, not time stamp.</summary>
        internal static List<string> StoreColumns(IDbConnection conn, IDbTransaction tran, string table)
        {
            var cols = new List<string>();
            using (var cmd = PosDb.Command(conn, tran, "select * from " + PosServiceBll.QuoteName(table) + " where 1=0", new object[0]))
            using (var reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                foreach (DataRow c in reader.GetSchemaTable().Rows)
                {
                    string name = PosDb.Str(c["ColumnName"]);
                    bool identity = c.Table.Columns.Contains("IsAutoIncrement") && c["IsAutoIncrement"] is bool && (bool)c["IsAutoIncrement"];
                    bool rowVersion = c.Table.Columns.Contains("IsRowVersion") && c["IsRowVersion"] is bool && (bool)c["IsRowVersion"];
                    if (!identity && !rowVersion && !name.Equals("time_stamp", StringComparison.OrdinalIgnoreCase))
                    {
                        cols.Add(name);
                    }
                }
            }
            return cols;
        }

        /// <summary>Inserts the rows that pass into the store table, with the columns both have; the rows written.</summary>
        internal static List<DataRow> Insert(IDbConnection conn, IDbTransaction tran, string table, DataTable rows, Func<DataRow, bool> filter)
        {
            var written = new List<DataRow>();
            if (rows == null || rows.Rows.Count == 0)
            {
                return written;
            }
            var cols = StoreColumns(conn, tran, table).Where(c => rows.Columns.Contains(c)).ToList();
            if (cols.Count == 0)
            {
                return written;
            }
            string sql = "insert into " + PosServiceBll.QuoteName(table) + "(" + string.Join(",", cols.Select(PosServiceBll.QuoteName))
                + ") values(" + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")";
            foreach (DataRow r in rows.Rows)
            {
                if (r.RowState == DataRowState.Deleted || (filter != null && !filter(r)))
                {
                    continue;
                }
                var args = new List<object>();
                for (int i = 0; i < cols.Count; i++)
                {
                    args.Add("@p" + i);
                    args.Add(r[cols[i]]);
                }
                PosDb.Execute(conn, tran, sql, args.ToArray());
                written.Add(r);
            }
            return written;
        }

        /// <summary>
        /// Writes the rows in place of those with the same key (all key columns present in the upload; else the
        /// rows are added).
        /// </summary>
        private static bool Replace(string table, DataTable rows, params string[] key)
        {
            if (rows == null || rows.Rows.Count == 0)
            {
                return true;
            }
            return PosDb.InTransaction((conn, tran) =>
            {
                if (key.All(k => rows.Columns.Contains(k)))
                {
                    string sql = "delete from " + PosServiceBll.QuoteName(table) + " where "
                        + string.Join(" and ", key.Select((k, i) => PosServiceBll.QuoteName(k) + "=@k" + i));
                    foreach (DataRow r in rows.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted) continue;
                        PosDb.Execute(conn, tran, sql, key.SelectMany((k, i) => new object[] { "@k" + i, r[k] }).ToArray());
                    }
                }
                Insert(conn, tran, table, rows, null);
                return true;
            });
        }

        #endregion
    }
}
