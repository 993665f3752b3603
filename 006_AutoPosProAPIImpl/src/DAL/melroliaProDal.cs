using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using AutoPosAPI.Model;
using AutoPosProAPIImpl.Common;
using AutoPosProAPIImpl.DAL.DALHelper;
using AutoPosProAPIImpl.Models;

namespace AutoPosProAPIImpl.Dal
{
    /// <summary>
    /// Data access of the plug-in on the store's SQL Server database (DbHelper): items
    /// (t_bd_item_info), members (t_rm_vip_info), salesmen, payment settings, the sale being
    /// settled in t_auto_controller_temp_saleflow / _payflow, the receipts in t_rm_saleflow /
    /// t_rm_payflow, and the store procedures the code names (promotion, shift account).
    /// </summary>
    public class melroliaProDal
    {
        /// <summary>
        /// ReadSaleFlow reads these columns by name; keep the two in step.
        /// </summary>
        private const string ItemColumns = "item_no,item_subno,item_name,unit_no,sale_price,vip_price,price,item_clsno,item_brand,sale_tax,measure_flag";

        #region 通用
        private static DataTable Query(string sql, params DbParameter[] parms)
        {
            DataSet ds = DbHelper.ExecuteQuery(CommandType.Text, sql, parms);
            // A statement without a result set yields an empty table rather than null, so callers
            // can test Rows.Count.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        private static DataTable Proc(string name, params DbParameter[] parms)
        {
            DataSet ds = DbHelper.ExecuteQuery(CommandType.StoredProcedure, name, parms);
            // Only the first result set of the procedure is read; any further ones are dropped.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        private static DbParameter P(string name, object value)
        {
            return DbHelper.Param(name, value);
        }

        /// <summary>
        /// Rows to objects: each column fills the property of the same name (case ignored).
        /// </summary>
        private static List<T> ToList<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T obj = new T();
                foreach (DataColumn col in dt.Columns)
                {
                    // Matching ignores case, so column "unit_No" fills property unit_no. A column
                    // without a matching writable property is ignored.
                    PropertyInfo pi = typeof(T).GetProperty(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // DBNull leaves the property at its default (null or 0) instead of writing it.
                    if (pi == null || !pi.CanWrite || row[col] == DBNull.Value)
                    {
                        continue;
                    }
                    // Nullable properties are converted to their underlying type, e.g. decimal?
                    // takes a decimal.
                    Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                    object v = row[col];
                    // Strings are trimmed because fixed-width char columns come back space-padded.
                    // ChangeType throws on a value it cannot convert, which fails the whole read.
                    pi.SetValue(obj, t == typeof(string) ? v.ToString().Trim() : Convert.ChangeType(v, t), null);
                }
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// Reads answer null when the database cannot be read; the callers report that as "not
        /// found / failed".
        /// </summary>
        private static T OrNull<T>(string what, Func<T> read) where T : class
        {
            // Reads built on FirstOrDefault also return null when no row matches, so null means
            // either no row or a failed read.
            try
            {
                return read();
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile(what + ":" + ex.Message);
                return null;
            }
        }

        private static void RunInTransaction(Action<DbTransaction> work)
        {
            // Opens a dedicated connection. The work must pass trans to every DbHelper call; a
            // call given null runs outside the transaction on another connection.
            DbTransaction trans = DbHelper.BeginTransaction();
            DbConnection conn = trans.Connection;
            try
            {
                work(trans);
                trans.Commit();
            }
            catch
            {
                // Rolled back and rethrown, so the public callers' catch blocks log the error and
                // report failure.
                trans.Rollback();
                throw;
            }
            finally
            {
                // Runs after either commit or rollback, closing the connection the transaction
                // does not close itself.
                conn.Close();
            }
        }
        #endregion

        #region 商品
        private t_rm_saleflow ReadSaleFlow(string BranchNo, string PosId, string oper_id, string item_no, decimal itemQty, string card_no, decimal inputPrice)
        {
            // The scanned code may be either the item number or the sub-number. top 1 keeps a
            // single row.
            DataTable dt = Query("select top 1 " + ItemColumns + " from t_bd_item_info where item_no = @item_no or item_subno = @item_no", P("@item_no", item_no));
            if (dt.Rows.Count == 0)
            {
                // Not found comes back as result "N" with a message. Null from GetSaleFlow means
                // the read itself failed.
                return new t_rm_saleflow() { result = "N", message = "商品[" + item_no + "]不存在！" };
            }
            DataRow r = dt.Rows[0];
            t_rm_saleflow f = new t_rm_saleflow();
            f.result = "Y";
            f.branch_no = BranchNo;
            f.posid = PosId;
            f.oper_id = oper_id;
            f.item_no = SIString.TryStr(r["item_no"]).Trim();
            f.item_subno = SIString.TryStr(r["item_subno"]).Trim();
            // Keeps the code as scanned, which may be the sub-number rather than item_no.
            f.orgitem_no = item_no;
            f.item_name = SIString.TryStr(r["item_name"]).Trim();
            f.unit_no = SIString.TryStr(r["unit_no"]).Trim();
            f.item_clsno = SIString.TryStr(r["item_clsno"]);
            f.item_brand = SIString.TryStr(r["item_brand"]);
            f.sale_tax = SIString.TryDec(r["sale_tax"]);
            f.measure_type = SIString.TryStr(r["measure_flag"]).Trim();
            f.in_price = SIString.TryDec(r["price"]);
            f.source_price = SIString.TryDec(r["sale_price"]);
            f.vip_price = SIString.TryDec(r["vip_price"]);
            f.final_vip_price = f.vip_price;
            // 输入价格为数量 1 的价格；会员卡销售取会员价（会员价有效时）
            f.sale_price = inputPrice > 0 ? inputPrice : f.source_price;
            // Member price applies only with no keyed price, a card number and a positive member
            // price below list price. E.g. list 10.00 with member price 8.50 sells at 8.50 with
            // spec_flag "pv".
            if (inputPrice <= 0 && !string.IsNullOrEmpty(card_no) && f.vip_price > 0 && f.vip_price < f.sale_price)
            {
                f.sale_price = f.vip_price;
                f.spec_flag = "pv";
            }
            f.card_id = card_no;
            f.sale_qnty = itemQty;
            // Math.Round rounds halves to even: 2.50 × 0.05 = 0.125 becomes 0.12, not 0.13.
            f.sale_money = Math.Round(f.sale_price * itemQty, 2);
            f.source_money = Math.Round(f.source_price * itemQty, 2);
            f.sell_way = "A";
            f.counter_no = "9999";
            f.sale_man = "9999";
            f.item_no_Fresh = "0";
            f.IsWgtNumFormat = "0";
            return f;
        }

        public t_rm_saleflow GetSaleFlow(string BranchNo, string PosId, string oper_id, string item_no, decimal itemQty, string card_no, decimal inputPrice)
        {
            return OrNull("GetSaleFlow", () => ReadSaleFlow(BranchNo, PosId, oper_id, item_no, itemQty, card_no, inputPrice));
        }

        /// <summary>
        /// The line as GetSaleFlow reads it, marked for the common promotion engine (CScheme).
        /// </summary>
        public t_rm_saleflow GetSaleFlow_prom(string BranchNo, string PosId, string oper_id, string item_no, decimal itemQty, string card_no, decimal inputPrice)
        {
            t_rm_saleflow f = OrNull("GetSaleFlow_prom", () => ReadSaleFlow(BranchNo, PosId, oper_id, item_no, itemQty, card_no, inputPrice));
            // Only found lines are marked; "N" results and null pass through unchanged.
            if (f != null && f.result == "Y")
            {
                f.promote_flag = "Y";
                // Promotion lines never carry a null spec_flag: it is "pv" after a member price,
                // otherwise empty.
                f.spec_flag = f.spec_flag ?? string.Empty;
            }
            return f;
        }

        private List<t_rm_saleflow> ReadTempSaleFlow()
        {
            // The left join keeps lines whose item no longer exists in t_bd_item_info, with null
            // name and unit. Rows come back in flow_id order and are chosen by
            // RetailGlobal.StoreNo and FlowNo, not by arguments.
            DataTable dt = Query("select a.branch_no,a.flow_id,a.flow_no,a.item_no,b.item_name,b.unit_no,b.item_clsno,b.item_brand,b.sale_tax,a.source_price,a.sale_price,a.sale_qnty,a.sale_money,a.sell_way,a.spec_flag,a.spec_sheet_no,a.sale_man,a.counter_no,a.oper_id,a.posid "
                + "from t_auto_controller_temp_saleflow a left join t_bd_item_info b on a.item_no = b.item_no where a.branch_no = @branch_no and a.flow_no = @flow_no order by a.flow_id",
                P("@branch_no", RetailGlobal.StoreNo), P("@flow_no", RetailGlobal.FlowNo));
            List<t_rm_saleflow> list = ToList<t_rm_saleflow>(dt);
            // Temporary rows count as found lines, like GetSaleFlow's "Y".
            list.ForEach(a => { a.result = "Y"; a.item_no_Fresh = "0"; });
            return list;
        }

        /// <summary>
        /// 当前小票（RetailGlobal.FlowNo）在临时表中的商品行
        /// </summary>
        public List<t_rm_saleflow> GetSaleFlowList()
        {
            return OrNull("GetSaleFlowList", ReadTempSaleFlow);
        }

        public List<t_rm_saleflow> GetSaleFlow_promList()
        {
            List<t_rm_saleflow> list = OrNull("GetSaleFlow_promList", ReadTempSaleFlow);
            if (list != null)
            {
                list.ForEach(a => a.promote_flag = "Y");
            }
            return list;
        }

        public DataTable GetItemInfo(string branchNo, string item_no, decimal saleQty)
        {
            // Unlike ReadSaleFlow, there is no top 1: every item whose number or sub-number
            // matches is returned.
            DataTable dt = Query("select " + ItemColumns + " from t_bd_item_info where item_no = @item_no or item_subno = @item_no", P("@item_no", item_no));
            // Every returned row carries the same saleQty.
            dt.Columns.Add("sale_qnty", typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                r["sale_qnty"] = saleQty;
            }
            return dt;
        }

        public List<ItemInfoRePrn> GetItemInfoByItemNo(string item_no)
        {
            // The aliases are the names ToList matches. isnull turns a missing tax into 0.
            return ToList<ItemInfoRePrn>(Query("select unit_no as unit_No, isnull(sale_tax,0) as Sale_Tax from t_bd_item_info where item_no = @item_no", P("@item_no", item_no)));
        }

        /// <summary>
        /// 购物袋商品：临时表中本机台该商品的行
        /// </summary>
        public DataTable GetBagItmeFlow(string BranchNo, string PosId, string oper_id, string item_no)
        {
            // Selected by till and item, not by receipt number, so rows of any receipt on this
            // till are included.
            return OrNull("GetBagItmeFlow", () => Query("select a.flow_no,a.item_no,b.item_name,a.sale_price,a.sale_qnty,a.sale_money from t_auto_controller_temp_saleflow a left join t_bd_item_info b on a.item_no = b.item_no "
                + "where a.branch_no = @branch_no and a.posid = @posid and a.item_no = @item_no", P("@branch_no", BranchNo), P("@posid", PosId), P("@item_no", item_no)));
        }

        public void updateBagItmeFlow(string BranchNo, string PosId, string oper_id, string item_no)
        {
            // Runs without a transaction and throws on failure. It updates every matching row of
            // the till.
            DbHelper.ExecuteNonQuery(null, CommandType.Text, "update t_auto_controller_temp_saleflow set oper_id = @oper_id, oper_date = getdate() where branch_no = @branch_no and posid = @posid and item_no = @item_no",
                P("@oper_id", oper_id), P("@branch_no", BranchNo), P("@posid", PosId), P("@item_no", item_no));
        }
        #endregion

        #region 小票号、营业员、付款方式
        public Flowno_info GetFlowNo(string BranchNo, string posid, string date)
        {
            // The aggregates always return one row, so a till with no payments since date yields
            // an object whose fields stay at their defaults rather than null.
            DataTable dt = Query("select max(flow_no) as flow_no, max(flowno_rand) as flowno_rand from t_rm_payflow where branch_no = @branch_no and posid = @posid and oper_date >= @date",
                P("@branch_no", BranchNo), P("@posid", posid), P("@date", date));
            // Not wrapped in OrNull: a database failure throws to the caller.
            return ToList<Flowno_info>(dt).FirstOrDefault();
        }

        public t_rm_saleman GetSalesInfo(string branchNo, string saleNo)
        {
            // sale_status fills both the status and can_use.
            return OrNull("GetSalesInfo", () => ToList<t_rm_saleman>(Query("select sale_id, sale_name, sale_status, memo, sale_status as can_use from t_rm_saleman where sale_id = @sale_id", P("@sale_id", saleNo))).FirstOrDefault());
        }

        public t_rm_paymentinfo GetPaymentinfo(string branchNo, string posId, string pay_way)
        {
            // Every column with a matching property is filled. When several rows exist, the first
            // one is returned.
            return OrNull("GetPaymentinfo", () => ToList<t_rm_paymentinfo>(Query("select * from t_rm_paymentinfo where pay_way = @pay_way", P("@pay_way", pay_way))).FirstOrDefault());
        }
        #endregion

        #region 会员、储值
        private DataTable ReadVipCards(string searchText)
        {
            // The same text is matched against card number and phone, so one phone number can
            // return several cards.
            return Query("select card_id, vip_name, remain_num, residual_amt, saving_flag, card_password, birthday_date, vip_tel from t_rm_vip_info where card_id = @s or vip_tel = @s", P("@s", searchText));
        }

        /// <summary>
        /// type 1 会员卡，2 储值卡（须有储值标记）
        /// </summary>
        public t_rm_vip_info GetVipCardInfo(string searchText, int type)
        {
            List<t_rm_vip_info> cards = OrNull("GetVipCardInfo", () => ToList<t_rm_vip_info>(ReadVipCards(searchText)));
            if (cards == null || cards.Count == 0)
            {
                // Null covers both no card and a failed read.
                return null;
            }
            t_rm_vip_info card = cards[0];
            // Only saving_flag "0" is rejected; any other value, including a missing flag, passes
            // as a stored-value card.
            if (type == 2 && card.saving_flag == "0")
            {
                return new t_rm_vip_info() { result = "N", message = "该卡不是储值卡！" };
            }
            card.result = "Y";
            return card;
        }

        /// <summary>
        /// result Y：唯一一张卡（stringValue 为卡号）；N：没有；M：多张（取列表）
        /// </summary>
        public ProcedureResult CheckVipCardInfo(string searchText, string type, decimal amount)
        {
            // Not wrapped in OrNull: a database failure throws.
            DataTable dt = ReadVipCards(searchText);
            if (dt.Rows.Count == 0)
            {
                return new ProcedureResult() { result = "N", message = "会员卡不存在或者状态异常！" };
            }
            if (dt.Rows.Count == 1)
            {
                return new ProcedureResult() { result = "Y", stringValue = SIString.TryStr(dt.Rows[0]["card_id"]).Trim() };
            }
            // intValue holds the number of cards found; the list readers below give the choices.
            return new ProcedureResult() { result = "M", intValue = dt.Rows.Count };
        }

        public List<VipInfo> GetVipCardInfoList(string searchText, string type, decimal amount)
        {
            return ToList<t_rm_vip_info>(ReadVipCards(searchText)).Select(a => new VipInfo() { CardId = a.card_id, VipName = a.vip_name, VipAcc = a.remain_num }).ToList();
        }

        public List<VipInfo_Ex> GetVipCardInfoList_Ex(string searchText, string type, decimal amount)
        {
            // Null name, phone and password are passed on as empty strings.
            return ToList<t_rm_vip_info>(ReadVipCards(searchText)).Select(a => new VipInfo_Ex()
            {
                CardId = a.card_id,
                VipName = a.vip_name ?? string.Empty,
                VipAcc = a.remain_num,
                Residual_amt = a.residual_amt,
                vip_tel = a.vip_tel ?? string.Empty,
                card_password = a.card_password ?? string.Empty
            }).ToList();
        }
        #endregion

        #region 临时表、结算
        private static void InsertTempSaleFlow(DbTransaction trans, List<t_rm_saleflow> saleflow)
        {
            foreach (t_rm_saleflow f in saleflow)
            {
                // A default oper_date (DateTime.MinValue) is replaced with the current time, since
                // SQL Server datetime cannot store years before 1753.
                DbHelper.ExecuteNonQuery(trans, CommandType.Text,
                    "insert into t_auto_controller_temp_saleflow(branch_no,flow_no,flow_id,item_no,source_price,sale_price,sale_qnty,sale_money,sell_way,oper_id,sale_man,counter_no,oper_date,posid,spec_flag,spec_sheet_no,pref_amt) "
                    + "values(@branch_no,@flow_no,@flow_id,@item_no,@source_price,@sale_price,@sale_qnty,@sale_money,@sell_way,@oper_id,@sale_man,@counter_no,@oper_date,@posid,@spec_flag,@spec_sheet_no,@pref_amt)",
                    P("@branch_no", f.branch_no), P("@flow_no", f.flow_no), P("@flow_id", f.flow_id), P("@item_no", f.item_no), P("@source_price", f.source_price),
                    P("@sale_price", f.sale_price), P("@sale_qnty", f.sale_qnty), P("@sale_money", f.sale_money), P("@sell_way", f.sell_way ?? "A"), P("@oper_id", f.oper_id),
                    P("@sale_man", f.sale_man), P("@counter_no", f.counter_no), P("@oper_date", f.oper_date == DateTime.MinValue ? DateTime.Now : f.oper_date), P("@posid", f.posid),
                    P("@spec_flag", f.spec_flag), P("@spec_sheet_no", f.spec_sheet_no), P("@pref_amt", f.pref_amt));
            }
        }

        private static void InsertTempPayFlow(DbTransaction trans, List<t_rm_payflow> payflow)
        {
            foreach (t_rm_payflow f in payflow)
            {
                // A null sell_way becomes "A" and a null coin becomes "RMB".
                DbHelper.ExecuteNonQuery(trans, CommandType.Text,
                    "insert into t_auto_controller_temp_payflow(branch_no,flow_no,flow_id,sale_amount,pay_way,pay_name,sell_way,card_no,vip_no,coin_no,coin_rate,pay_amount,oper_date,oper_id,counter_no,sale_man,memo,posid,flowno_rand,checkdata) "
                    + "values(@branch_no,@flow_no,@flow_id,@sale_amount,@pay_way,@pay_name,@sell_way,@card_no,@vip_no,@coin_no,@coin_rate,@pay_amount,@oper_date,@oper_id,@counter_no,@sale_man,@memo,@posid,@flowno_rand,@checkdata)",
                    P("@branch_no", f.branch_no), P("@flow_no", f.flow_no), P("@flow_id", f.flow_id), P("@sale_amount", f.sale_amount), P("@pay_way", f.pay_way), P("@pay_name", f.pay_name),
                    P("@sell_way", f.sell_way ?? "A"), P("@card_no", f.card_no), P("@vip_no", f.vip_no), P("@coin_no", f.coin_no ?? "RMB"), P("@coin_rate", f.coin_rate), P("@pay_amount", f.pay_amount),
                    P("@oper_date", f.oper_date == DateTime.MinValue ? DateTime.Now : f.oper_date), P("@oper_id", f.oper_id), P("@counter_no", f.counter_no), P("@sale_man", f.sale_man),
                    P("@memo", f.memo), P("@posid", f.posid), P("@flowno_rand", f.flowno_rand), P("@checkdata", f.checkdata));
            }
        }

        private static void DeleteTemp(DbTransaction trans, string table, string BranchNo, string Flow_no)
        {
            // The table name is concatenated, not parameterized; only the two temporary table
            // names used in this class are passed.
            DbHelper.ExecuteNonQuery(trans, CommandType.Text, "delete from " + table + " where branch_no = @branch_no and flow_no = @flow_no", P("@branch_no", BranchNo), P("@flow_no", Flow_no));
        }

        /// <summary>
        /// 销售与付款行写入临时表（替换该小票原有的行）
        /// </summary>
        public bool SaleFlowTempData(string BranchNo, string Flow_no, List<t_rm_saleflow> saleflow, List<t_rm_payflow> payflow)
        {
            try
            {
                RunInTransaction(trans =>
                {
                    // Deleting first makes a repeated save replace the receipt's rows rather than
                    // duplicate them. The deletes and inserts commit together or not at all.
                    DeleteTemp(trans, "t_auto_controller_temp_saleflow", BranchNo, Flow_no);
                    DeleteTemp(trans, "t_auto_controller_temp_payflow", BranchNo, Flow_no);
                    InsertTempSaleFlow(trans, saleflow);
                    InsertTempPayFlow(trans, payflow);
                });
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("SaleFlowTempData:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces only the sale lines; the receipt's temporary pay rows are left in place.
        /// </summary>
        public bool SaleFlowTempData_Ex(string BranchNo, string Flow_no, List<t_rm_saleflow> saleflow)
        {
            try
            {
                RunInTransaction(trans =>
                {
                    DeleteTemp(trans, "t_auto_controller_temp_saleflow", BranchNo, Flow_no);
                    InsertTempSaleFlow(trans, saleflow);
                });
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("SaleFlowTempData_Ex:" + ex.Message);
                return false;
            }
        }

        public bool SaleFlowTempData_Settle(string BranchNo, string Flow_no, List<t_rm_payflow> payflow, ref string errMsg)
        {
            try
            {
                RunInTransaction(trans =>
                {
                    // Replaces only the pay rows; the sale lines already saved are kept.
                    DeleteTemp(trans, "t_auto_controller_temp_payflow", BranchNo, Flow_no);
                    InsertTempPayFlow(trans, payflow);
                });
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "保存付款数据失败：" + ex.Message;
                Logger.WriteLogFile("SaleFlowTempData_Settle:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 临时表中的小票转入 t_rm_saleflow / t_rm_payflow
        /// </summary>
        public bool SettleAccountSubmit(string Flow_no, string BranchNo, ref string errMsg)
        {
            try
            {
                RunInTransaction(trans =>
                {
                    // Copies come before deletes, in one transaction. A failure leaves the
                    // temporary rows intact and nothing in t_rm_saleflow or t_rm_payflow.
                    DbHelper.ExecuteNonQuery(trans, CommandType.Text,
                        "insert into t_rm_saleflow(branch_no,flow_no,flow_id,item_no,source_price,sale_price,sale_qnty,sale_money,sell_way,oper_id,sale_man,counter_no,oper_date,posid,spec_flag,spec_sheet_no,pref_amt) "
                        + "select branch_no,flow_no,flow_id,item_no,source_price,sale_price,sale_qnty,sale_money,sell_way,oper_id,sale_man,counter_no,oper_date,posid,spec_flag,spec_sheet_no,pref_amt "
                        + "from t_auto_controller_temp_saleflow where branch_no = @branch_no and flow_no = @flow_no", P("@branch_no", BranchNo), P("@flow_no", Flow_no));
                    DbHelper.ExecuteNonQuery(trans, CommandType.Text,
                        "insert into t_rm_payflow(branch_no,flow_no,flow_id,sale_amount,pay_way,pay_name,sell_way,card_no,vip_no,coin_no,coin_rate,pay_amount,oper_date,oper_id,counter_no,sale_man,memo,posid,flowno_rand,checkdata) "
                        + "select branch_no,flow_no,flow_id,sale_amount,pay_way,pay_name,sell_way,card_no,vip_no,coin_no,coin_rate,pay_amount,oper_date,oper_id,counter_no,sale_man,memo,posid,flowno_rand,checkdata "
                        + "from t_auto_controller_temp_payflow where branch_no = @branch_no and flow_no = @flow_no", P("@branch_no", BranchNo), P("@flow_no", Flow_no));
                    DeleteTemp(trans, "t_auto_controller_temp_saleflow", BranchNo, Flow_no);
                    DeleteTemp(trans, "t_auto_controller_temp_payflow", BranchNo, Flow_no);
                });
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "结算提交失败：" + ex.Message;
                Logger.WriteLogFile("SettleAccountSubmit:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 小票是否已在服务器上
        /// </summary>
        public bool CheckFlowNo(string BranchNo, string Flow_no)
        {
            // Checked against pay rows only, so a receipt with sale lines but no pay rows counts
            // as absent.
            return SIString.TryInt(DbHelper.ExecuteScalar(CommandType.Text, "select count(1) from t_rm_payflow where branch_no = @branch_no and flow_no = @flow_no",
                P("@branch_no", BranchNo), P("@flow_no", Flow_no))) > 0;
        }

        public bool GetTempSaleList(PosInfo posInfo, FlowNoInfo flowNoInfo, string strSql, ref List<t_rm_saleflow> list)
        {
            try
            {
                // strSql must use @0 for the store number and @1 for the receipt number.
                list = ToList<t_rm_saleflow>(Query(strSql, P("@0", posInfo.StoreNo), P("@1", flowNoInfo.FlowNo)));
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("GetTempSaleList:" + ex.Message);
                return false;
            }
        }

        public bool CalcTotSaleMoney(string strSql1, string strSql2, ref decimal TotSaleMoney, ref decimal TotPayAmount)
        {
            try
            {
                // Each total is read on its own connection, outside any transaction.
                TotSaleMoney = SIString.TryDec(DbHelper.ExecuteScalar(CommandType.Text, strSql1, null));
                TotPayAmount = SIString.TryDec(DbHelper.ExecuteScalar(CommandType.Text, strSql2, null));
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("CalcTotSaleMoney:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 门店促销（打折、满减）：pr_controller_get_synthesize_spec 按临时表计算
        /// </summary>
        public bool ExePromotionProc(string branchNo, string flowNo, string vipId)
        {
            try
            {
                // The procedure's result set is not read; true only means it ran without error.
                Proc("pr_controller_get_synthesize_spec", P("@branch_no", branchNo), P("@flow_no", flowNo), P("@card_id", vipId));
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("ExePromotionProc:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 线上电子券：临时表中属于券指定品类（itemtypes）或商品（itemsingletypes）的金额须达到 fullmoney；不满足时 msg 为原因
        /// </summary>
        public void CheckSHPInfo(string BranchNo, string flowNo, string itemtypes, string itemsingletypes, decimal fullmoney, ref string msg)
        {
            try
            {
                DataTable dt = Query("select a.item_no, b.item_clsno, a.sale_money from t_auto_controller_temp_saleflow a left join t_bd_item_info b on a.item_no = b.item_no where a.branch_no = @branch_no and a.flow_no = @flow_no",
                    P("@branch_no", BranchNo), P("@flow_no", flowNo));
                // Comma-separated lists; empty entries are dropped.
                string[] types = (itemtypes ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] items = (itemsingletypes ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                decimal amount = 0;
                foreach (DataRow r in dt.Rows)
                {
                    string itemNo = SIString.TryStr(r["item_no"]).Trim();
                    string clsNo = SIString.TryStr(r["item_clsno"]).Trim();
                    // With both lists empty, every line counts. Categories match by prefix, so
                    // "01" covers class "0102"; item numbers must match exactly.
                    if ((types.Length == 0 && items.Length == 0) || types.Any(t => clsNo.StartsWith(t.Trim())) || items.Any(t => t.Trim() == itemNo))
                    {
                        amount += SIString.TryDec(r["sale_money"]);
                    }
                }
                // msg is left as passed when the amount is reached, so callers should pass it
                // empty.
                if (amount < fullmoney)
                {
                    msg = string.Format("商品金额{0:F2}未满{1:F2}，不能使用该电子券！", amount, fullmoney);
                }
            }
            catch (Exception ex)
            {
                // A read failure also sets msg.
                msg = "检查电子券使用条件失败：" + ex.Message;
            }
        }

        public bool UpdateGarnoNixCallBackData(string flowNo, string kzNo, string memo, string flag)
        {
            try
            {
                RunInTransaction(trans =>
                {
                    // Both updates match flow_no alone, across every branch and till.
                    DbHelper.ExecuteNonQuery(trans, CommandType.Text, "update t_rm_payflow set kz_no = @kz_no, memo = @memo where flow_no = @flow_no",
                        P("@kz_no", kzNo ?? string.Empty), P("@memo", memo ?? string.Empty), P("@flow_no", flowNo));
                    DbHelper.ExecuteNonQuery(trans, CommandType.Text, "update t_rm_saleflow set kz_flag = @kz_flag where flow_no = @flow_no",
                        P("@kz_flag", flag ?? string.Empty), P("@flow_no", flowNo));
                });
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("UpdateGarnoNixCallBackData:" + ex.Message);
                return false;
            }
        }
        #endregion

        #region 系统参数
        /// <summary>
        /// 存储过程存在时 1，否则 0
        /// </summary>
        public int IsProcEnabled(string ProcName)
        {
            // type 'P' limits the match to stored procedures.
            return SIString.TryInt(DbHelper.ExecuteScalar(CommandType.Text, "select count(1) from sysobjects where name = @name and type = 'P'", P("@name", ProcName))) > 0 ? 1 : 0;
        }

        /// <summary>
        /// 通用促销（PubConsole 的方案表）已安装时 "1"
        /// </summary>
        public string IsCommonProEnabled()
        {
            return SIString.TryStr(DbHelper.ExecuteScalar(CommandType.Text, "select case when object_id('t_pub_plan_master') is null then '0' else '1' end", null));
        }

        public string GetSysValue(string sysVarId)
        {
            return SIString.TryStr(DbHelper.ExecuteScalar(CommandType.Text, "select sys_var_value from t_sys_system where sys_var_id = @id", P("@id", sysVarId))).Trim();
        }

        public void SetSysValue(string sysVarId, string value)
        {
            // Updates the value when the key exists, otherwise inserts it. A null value is stored
            // as an empty string.
            DbHelper.ExecuteNonQuery(null, CommandType.Text,
                "if exists(select 1 from t_sys_system where sys_var_id = @id) update t_sys_system set sys_var_value = @value where sys_var_id = @id else insert into t_sys_system(sys_var_id, sys_var_value) values(@id, @value)",
                P("@id", sysVarId), P("@value", value ?? string.Empty));
        }

        public void SaveEcardType(string ecardType)
        {
            SetSysValue("oct_type", ecardType);
        }

        public string GetEcardType()
        {
            return GetSysValue("oct_type");
        }
        #endregion

        #region 对账
        public Lasttime GetLastTime(string BranchNo, string PosNo, string CashierId)
        {
            return OrNull("GetLastTime", () => ToList<Lasttime>(Proc("pr_auto_pos_controller_lastaccounttime", P("@branch_no", BranchNo), P("@posid", PosNo), P("@oper_id", CashierId))).FirstOrDefault());
        }

        public List<AccountData> GetData(string BranchNo, string PosNo, string CashierId, Lasttime times)
        {
            // Without a last time, both the time and its type are sent as DBNull.
            return OrNull("GetData", () => ToList<AccountData>(Proc("pr_auto_pos_controller_getaccountdata", P("@branch_no", BranchNo), P("@posid", PosNo), P("@oper_id", CashierId),
                P("@last_time", times == null ? null : (object)times.last_time), P("@timetype", times == null ? null : times.timetype))));
        }

        public bool SaveAccount(string BranchNo, string PosNo, string CashierId, AccountData data, ref string errMsg)
        {
            try
            {
                DataTable dt = Proc("pr_auto_pos_controller_account", P("@branch_no", BranchNo), P("@posid", PosNo), P("@oper_id", CashierId),
                    P("@first_ordertime", data.first_ordertime), P("@last_ordertime", data.last_ordertime), P("@pay_amt", data.pay_amt), P("@pay_num", data.pay_num));
                ProcedureResult res = ToList<ProcedureResult>(dt).FirstOrDefault();
                // Only result "N" counts as failure; no row or any other result is success.
                if (res != null && res.result == "N")
                {
                    errMsg = res.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "保存对账数据失败：" + ex.Message;
                // This failure is not logged here; only errMsg carries it.
                return false;
            }
        }
        #endregion
    }
}
