using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVMETOR.ISHOP4.BLL;
using EVMETOR.ISHOP4.WEBSERVICE.Model;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 流水、行邮寄存与抄送: t_rm_saleflow / t_rm_payflow (the sales), t_rm_tend_luggage_info (goods left by
    /// customers: limit_qty left, real_qty taken), t_rm_salecust_send (goods of a sale handed over later),
    /// t_im_branch_stock, t_bd_supcust_info.
    /// </summary>
    public partial class PosServiceBll
    {
        #region 销售流水

        public DataTable GetSaleFlowInfo(string branchNo, string flowNo)
        {
            var dt = PosDb.Query("select * from t_rm_saleflow where branch_no=@branch_no and flow_no=@flow_no order by flow_id", "@branch_no", branchNo, "@flow_no", flowNo);
            dt.TableName = "t_rm_saleflow";
            return dt;
        }

        public DataTable GetPayFlowDetails(string branchNo, string flowNo)
        {
            var dt = PosDb.Query("select * from t_rm_payflow where branch_no=@branch_no and flow_no=@flow_no order by flow_id", "@branch_no", branchNo, "@flow_no", flowNo);
            dt.TableName = "t_rm_payflow";
            return dt;
        }

        /// <summary>
        /// The old service's generic "select as XML" of a flow; which select it ran for a branch and flow is named
        /// nowhere in the program, so this server does not make it up.
        /// </summary>
        public DataTable WsGetSelect(string branchNo, string flowNo)
        {
            throw new NotSupportedException("WsGetSelect: the query is not known to this server.");
        }

        /// <summary>true when a payment carries the trade number (t_rm_payflow.voucher_no).</summary>
        public bool IsExistZalreNoFlowNo(string value)
        {
            // A null or empty value is false without any query.
            return !string.IsNullOrEmpty(value)
                && PosDb.Int(PosDb.Scalar("select count(*) from t_rm_payflow where voucher_no=@value", "@value", value)) > 0;
        }

        #endregion

        #region 库存调整

        /// <summary>
        /// Stock from a count (rows branch_no, item_no, qty): isJC sets the stock to the counted qty, otherwise qty
        /// is added to it.
        /// </summary>
        public bool SavePosJcItemStock(DataTable dtSale, bool isJC)
        {
            // No rows means nothing to change, and that is reported as false, not as success.
            if (dtSale == null || dtSale.Rows.Count == 0)
            {
                return false;
            }
            return PosDb.InTransaction((conn, tran) =>
            {
                foreach (DataRow r in dtSale.Rows)
                {
                    string branchNo = PosDb.Str(r["branch_no"]), itemNo = PosDb.Str(r["item_no"]);
                    decimal qty = PosDb.Dec(r["qty"]);
                    // isJC replaces the stock with the counted qty; otherwise qty is added, with
                    // no stock taken as 0. Example: stock 5 and qty 3 give 3 when isJC and 8
                    // otherwise.
                    int n = PosDb.Execute(conn, tran, isJC
                        ? "update t_im_branch_stock set stock_qty=@qty where branch_no=@branch_no and item_no=@item_no"
                        : "update t_im_branch_stock set stock_qty=coalesce(stock_qty,0)+@qty where branch_no=@branch_no and item_no=@item_no",
                        "@qty", qty, "@branch_no", branchNo, "@item_no", itemNo);
                    // When the branch has no stock row for the item, one is inserted holding qty
                    // in both modes, because adding qty to nothing gives qty.
                    if (n == 0)
                    {
                        PosDb.Execute(conn, tran, "insert into t_im_branch_stock(branch_no,item_no,stock_qty) values(@branch_no,@item_no,@qty)",
                            "@branch_no", branchNo, "@item_no", itemNo, "@qty", qty);
                    }
                }
                return true;
            });
        }

        #endregion

        #region 行邮寄存

        /// <summary>A deposit's goods with what is left to take (remain_qty = limit_qty - real_qty).</summary>
        public DataTable GetPosLuggageJTHByFlowNo(string flow_no)
        {
            // 'Q' rows record takes, not deposits, so they are left out; coalesce keeps rows with
            // no sell_way. Example: limit_qty 10, real_qty 4 gives remain_qty 6.
            return PosDb.Query(@"select flow_no, card_no, card_id, flow_id, branch_no, item_no, item_barcode, limit_qty, real_qty,
 coalesce(limit_qty,0)-coalesce(real_qty,0) as remain_qty, sale_price, oper_date, sell_way, oper_id, cust_name, cust_tel, sale_man, memo
 from t_rm_tend_luggage_info where flow_no=@flow_no and coalesce(sell_way,'')<>'Q' order by flow_id", "@flow_no", flow_no);
        }

        /// <summary>
        /// isJC: the customer leaves goods (ds table 0 rows: flow_no, item_no, limit_qty, ...); otherwise takes goods
        /// of the deposit returnflow (rows item_no, real_qty), never more than is left. The deposit's goods after it.
        /// </summary>
        public DataTable SavePosLuggageForWeight(DataSet ds, bool isJC, string returnflow)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                throw new ArgumentException("没有寄存/取货数据");
            }
            var rows = ds.Tables[0].Rows.Cast<DataRow>().ToList();
            // Leaving goods: the deposit number is taken from the first row only, so all rows are
            // expected to share it. Taking goods: it is returnflow. It decides which deposit is
            // read back at the end.
            string depositFlow = isJC ? Col(rows[0], "flow_no") : returnflow;
            PosDb.InTransaction((conn, tran) =>
            {
                DateTime now = DateTime.Now;
                // flow_id numbers the rows this call writes from 1, in input order.
                int id = 0;
                foreach (var r in rows)
                {
                    id++;
                    string itemNo = PosDb.Str(r["item_no"]);
                    if (isJC)
                    {
                        PosDb.Execute(conn, tran, @"insert into t_rm_tend_luggage_info(flow_no,card_no,card_id,flow_id,branch_no,item_no,limit_qty,real_qty,oper_date,sell_way,oper_id,cust_name,cust_tel,memo,com_flag,sale_man,item_barcode,sale_price)
 values(@flow_no,@card_no,@card_id,@flow_id,@branch_no,@item_no,@limit_qty,0,@now,'J',@oper_id,@cust_name,@cust_tel,@memo,'0',@sale_man,@item_barcode,@sale_price)",
                            "@flow_no", Col(r, "flow_no"), "@card_no", Col(r, "card_no"), "@card_id", Col(r, "card_id"), "@flow_id", id, "@branch_no", Col(r, "branch_no"),
                            "@item_no", itemNo, "@limit_qty", PosDb.Dec(r["limit_qty"]), "@now", now, "@oper_id", Col(r, "oper_id"), "@cust_name", Col(r, "cust_name"),
                            "@cust_tel", Col(r, "cust_tel"), "@memo", Col(r, "memo"), "@sale_man", Col(r, "sale_man"), "@item_barcode", Col(r, "item_barcode"),
                            "@sale_price", r.Table.Columns.Contains("sale_price") ? PosDb.Dec(r["sale_price"]) : 0m);
                        continue;
                    }
                    decimal take = PosDb.Dec(r["real_qty"]);
                    // This is what is left of the item over all its deposit lines. Take rows
                    // (sell_way 'Q') are left out so they never count as deposits. Example: limit
                    // 10, taken 4 leaves 6.
                    decimal left = PosDb.Dec(PosDb.Scalar(conn, tran, @"select sum(coalesce(limit_qty,0)-coalesce(real_qty,0)) from t_rm_tend_luggage_info
 where flow_no=@flow_no and item_no=@item_no and coalesce(sell_way,'')<>'Q'", "@flow_no", returnflow, "@item_no", itemNo));
                    // A take of zero or less, or one above what is left, throws inside the
                    // transaction, so the whole call fails rather than recording part of it.
                    if (take <= 0 || take > left)
                    {
                        throw new InvalidOperationException(string.Format("商品[{0}]取货数量{1}超过寄存剩余数量{2}", itemNo, take, left));
                    }
                    // The take is added to real_qty of the item's deposit lines, so remain_qty
                    // falls by it.
                    PosDb.Execute(conn, tran, "update t_rm_tend_luggage_info set real_qty=coalesce(real_qty,0)+@take where flow_no=@flow_no and item_no=@item_no and coalesce(sell_way,'')<>'Q'",
                        "@take", take, "@flow_no", returnflow, "@item_no", itemNo);
                    // Each take is also logged as its own 'Q' row under the row's flow_no, with
                    // limit_qty 0 and the deposit number in other1. The 'Q' filter keeps these
                    // rows out of every remaining quantity.
                    PosDb.Execute(conn, tran, @"insert into t_rm_tend_luggage_info(flow_no,card_id,flow_id,branch_no,item_no,limit_qty,real_qty,oper_date,sell_way,oper_id,other1,com_flag,item_barcode)
 values(@flow_no,@card_id,@flow_id,@branch_no,@item_no,0,@take,@now,'Q',@oper_id,@deposit,'0',@item_barcode)",
                        "@flow_no", Col(r, "flow_no"), "@card_id", Col(r, "card_id"), "@flow_id", id, "@branch_no", Col(r, "branch_no"), "@item_no", itemNo,
                        "@take", take, "@now", now, "@oper_id", Col(r, "oper_id"), "@deposit", returnflow, "@item_barcode", Col(r, "item_barcode"));
                }
                return true;
            });
            // This is read after the transaction, so it already shows this call's changes.
            var dt = GetPosLuggageJTHByFlowNo(depositFlow);
            dt.TableName = "SavePosLuggageForWeight";
            return dt;
        }

        #endregion

        #region 抄送单 / 代还货

        /// <summary>Records a hand-over (its sheet number made when not given, status "0").</summary>
        public bool InsertCSFlow(t_rm_salecust_send send)
        {
            if (send == null || string.IsNullOrEmpty(send.branch_no))
            {
                return false;
            }
            // The sheet number is made only when the caller gives none, and it is written back
            // into send so the caller sees it.
            if (string.IsNullOrEmpty(send.sheet_no))
            {
                send.sheet_no = CommonBLL.GetSheetNo("CS", send.branch_no);
            }
            // A new hand-over always starts at approve_flag "0". A missing send_qty becomes 0,
            // pay_flag "0", and oper_date now.
            return PosDb.Execute(@"insert into t_rm_salecust_send(sheet_no,flow_no,branch_no,card_id,cust_name,cust_tel,cust_addr,item_no,sale_qty,send_qty,pay_flag,approve_flag,send_date,oper_id,oper_date,memo)
 values(@sheet_no,@flow_no,@branch_no,@card_id,@cust_name,@cust_tel,@cust_addr,@item_no,@sale_qty,@send_qty,@pay_flag,'0',@send_date,@oper_id,@oper_date,@memo)",
                "@sheet_no", send.sheet_no, "@flow_no", send.flow_no, "@branch_no", send.branch_no, "@card_id", send.card_id, "@cust_name", send.cust_name,
                "@cust_tel", send.cust_tel, "@cust_addr", send.cust_addr, "@item_no", send.item_no, "@sale_qty", send.sale_qty, "@send_qty", send.send_qty ?? 0m,
                "@pay_flag", send.pay_flag ?? "0", "@send_date", send.send_date, "@oper_id", send.oper_id, "@oper_date", send.oper_date ?? DateTime.Now, "@memo", send.memo) > 0;
        }

        /// <summary>Approves a waiting hand-over (status "0" -> "1"); the count changed.</summary>
        public int CusSend_Update(t_rm_salecust_send send)
        {
            if (send == null)
            {
                return 0;
            }
            // Only hand-overs still at "0" change, so a second approval returns 0. Where send_qty,
            // send_date or memo is null, coalesce keeps the stored value. confirm_man falls back
            // to oper_id.
            return PosDb.Execute(@"update t_rm_salecust_send set approve_flag='1', confirm_man=@confirm_man, approve_date=@now, send_qty=coalesce(@send_qty,send_qty),
 send_date=coalesce(@send_date,send_date), memo=coalesce(@memo,memo) where sheet_no=@sheet_no and approve_flag='0'",
                "@confirm_man", send.confirm_man ?? send.oper_id, "@now", DateTime.Now, "@send_qty", send.send_qty, "@send_date", send.send_date,
                "@memo", send.memo, "@sheet_no", send.sheet_no);
        }

        /// <summary>Marks the hand-over done (status "2"); false when it is unknown or done already.</summary>
        public bool UpdateCSFlow(string sheet_no)
        {
            // A hand-over still at "0" also moves straight to "2". send_date is kept when already
            // set and is otherwise now.
            return PosDb.Execute("update t_rm_salecust_send set approve_flag='2', send_date=coalesce(send_date,@now) where sheet_no=@sheet_no and approve_flag<>'2'",
                "@now", DateTime.Now, "@sheet_no", sheet_no) > 0;
        }

        /// <summary>The hand-overs of a branch by payment flag and (when given) sale flow.</summary>
        public DataTable GetCSOrderNewDetail(string branch_no, string pay_flag, string flow_no)
        {
            // A null or empty pay_flag or flow_no applies no filter on that column.
            var dt = PosDb.Query(@"select s.*, i.item_name from t_rm_salecust_send s left join t_bd_item_info i on i.item_no=s.item_no
 where s.branch_no=@branch_no and (@pay_flag='' or s.pay_flag=@pay_flag) and (@flow_no='' or s.flow_no=@flow_no) order by s.oper_date desc",
                "@branch_no", branch_no, "@pay_flag", pay_flag ?? string.Empty, "@flow_no", flow_no ?? string.Empty);
            dt.TableName = "GetCSOrderNewDetail";
            return dt;
        }

        #endregion

        #region 供应商 / 客户

        /// <summary>The suppliers the branch deals with (its own or those of every branch).</summary>
        public DataTable GetSupplies(string branchNo)
        {
            return GetSuppliesByFilter(branchNo, string.Empty);
        }

        /// <summary>The branch's suppliers whose number or name holds supNo.</summary>
        public DataTable GetSuppliesByFilter(string branchNo, string supNo)
        {
            return SupCust("S", branchNo, supNo, "GetSupplies");
        }

        /// <summary>The branch's customers whose number or name holds supNo.</summary>
        public DataTable GetCustomersByFilter(string branchNo, string supNo, string operId)
        {
            return SupCust("C", branchNo, supNo, "GetCustomers");
        }

        private static DataTable SupCust(string flag, string branchNo, string key, string name)
        {
            // Rows with no branch, or with branch_no 'ALL', belong to every branch. The key
            // matches any part of the number or name, and a null or empty key lists everything.
            var dt = PosDb.Query(@"select * from t_bd_supcust_info where supcust_flag=@flag and (coalesce(branch_no,'')='' or branch_no='ALL' or branch_no=@branch_no)
 and (@key='' or supcust_no like @like or sup_name like @like) order by supcust_no",
                "@flag", flag, "@branch_no", branchNo, "@key", key ?? string.Empty, "@like", "%" + (key ?? string.Empty) + "%");
            dt.TableName = name;
            return dt;
        }

        #endregion
    }
}
