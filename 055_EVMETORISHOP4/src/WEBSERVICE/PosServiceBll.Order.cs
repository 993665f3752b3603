using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVINO.XN6.Application.Rtm;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 线上订单 (trans_no "CH" in t_shd_sheet_master / t_shd_sheet_detail: d_branch_no the branch that delivers,
    /// voucher_no the platform's order number, other1 its platform; order_status "0" 新订单 ...; ret_status the
    /// return application "0" 草稿 "1" 完成 "2" 审核) and the takeaway platforms' store bindings
    /// (t_takeaway_branch_settings of the takeaway service: TakeawayType 3 美团, 4 饿了么).
    /// </summary>
    public partial class PosServiceBll
    {
        private static string OrderBranch(string currentBranchNo, string branchNo, LoginContext context)
        {
            if (!string.IsNullOrEmpty(branchNo)) return branchNo;
            if (!string.IsNullOrEmpty(currentBranchNo)) return currentBranchNo;
            return context == null ? string.Empty : context.BranchNo;
        }

        /// <summary>The online orders the branch delivers; strWhere is the terminal's filter on the order fields (m.*), as sent.</summary>
        public DataTable GetCHOrderNewByWhere(string currentBranchNo, string branchNo, string strWhere, LoginContext context)
        {
            string sql = "select m.* from t_shd_sheet_master m where m.trans_no='CH' and m.d_branch_no=@branch_no";
            if (!string.IsNullOrWhiteSpace(strWhere)) sql += " and (" + strWhere + ")";
            var dt = PosDb.Query(sql + " order by m.oper_date desc", "@branch_no", OrderBranch(currentBranchNo, branchNo, context));
            dt.TableName = "GetCHOrderNewByWhere";
            return dt;
        }

        /// <summary>The branch's online orders with a return application (any state); strWhere as above.</summary>
        public DataTable GetToRetCHOrderByWhere(string currentBranchNo, string branchNo, string strWhere, LoginContext context)
        {
            string sql = "select m.* from t_shd_sheet_master m where m.trans_no='CH' and m.d_branch_no=@branch_no and coalesce(m.ret_status,'')<>''";
            if (!string.IsNullOrWhiteSpace(strWhere)) sql += " and (" + strWhere + ")";
            var dt = PosDb.Query(sql + " order by m.oper_date desc", "@branch_no", OrderBranch(currentBranchNo, branchNo, context));
            dt.TableName = "GetToRetCHOrderByWhere";
            return dt;
        }

        /// <summary>An order's lines with names and the caller branch's prices.</summary>
        public DataTable GetCHOrderNewDetail(string sheet_no, LoginContext context)
        {
            var dt = PosDb.Query(@"select d.*, i.item_name, i.item_subno, i.unit_no, i.item_size, coalesce(p.sale_price, i.sale_price) as branch_sale_price
 from t_shd_sheet_detail d inner join t_shd_sheet_master m on m.sheet_no=d.sheet_no left join t_bd_item_info i on i.item_no=d.item_no
 left join t_pc_branch_price p on p.item_no=d.item_no and p.branch_no=coalesce(@branch_no, m.d_branch_no) where d.sheet_no=@sheet_no order by d.item_no",
                "@branch_no", context == null || string.IsNullOrEmpty(context.BranchNo) ? null : context.BranchNo, "@sheet_no", sheet_no);
            dt.TableName = "GetCHOrderNewDetail";
            return dt;
        }

        /// <summary>The branch's new orders waiting for delivery: their sheet numbers, comma separated ("" when none).</summary>
        public string CheckNewChOrderNew(string branchNo)
        {
            var dt = PosDb.Query("select sheet_no from t_shd_sheet_master where trans_no='CH' and d_branch_no=@branch_no and coalesce(order_status,'0')='0' order by oper_date",
                "@branch_no", branchNo);
            return string.Join(",", dt.AsEnumerable().Select(r => PosDb.Str(r["sheet_no"])));
        }

        /// <summary>Sets an order's state (and the reason it was sent back).</summary>
        public bool DealCHOrder(string sheet_no, string orderState, string backReason)
        {
            return PosDb.Execute("update t_shd_sheet_master set order_status=@state, back_reason=@reason, modify_date=@now where sheet_no=@sheet_no and trans_no='CH'",
                "@state", orderState, "@reason", backReason, "@now", DateTime.Now, "@sheet_no", sheet_no) > 0;
        }

        /// <summary>Changes a line's price and quantity and the order's amount with it.</summary>
        public bool DealCHOrderDeatil(string sheet_no, string item_no, decimal num_price, decimal num_num)
        {
            return PosDb.InTransaction((conn, tran) =>
            {
                if (PosDb.Execute(conn, tran, "update t_shd_sheet_detail set real_qty=@qty, valid_price=@price, sub_amt=@amt where sheet_no=@sheet_no and item_no=@item_no",
                    "@qty", num_num, "@price", num_price, "@amt", num_num * num_price, "@sheet_no", sheet_no, "@item_no", item_no) == 0)
                {
                    return false;
                }
                PosDb.Execute(conn, tran, "update t_shd_sheet_master set sheet_amt=(select sum(coalesce(sub_amt,0)) from t_shd_sheet_detail where sheet_no=@sheet_no) where sheet_no=@sheet_no",
                    "@sheet_no", sheet_no);
                return true;
            });
        }

        /// <summary>Moves an order to the state strType at the approval step curFlowID, by modify_oper.</summary>
        public bool UpdateCHOrderNewState(string strType, string sheet_no, string curFlowID, string modify_oper)
        {
            return PosDb.Execute("update t_shd_sheet_master set order_status=@state, cur_flow_id=@flow, modify_oper=@oper, modify_date=@now where sheet_no=@sheet_no and trans_no='CH'",
                "@state", strType, "@flow", curFlowID, "@oper", modify_oper, "@now", DateTime.Now, "@sheet_no", sheet_no) > 0;
        }

        /// <summary>The order states the terminal changed (rows sheet_no, order_status).</summary>
        public bool UpdatePosCHOrder(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains("sheet_no") || !dt.Columns.Contains("order_status"))
            {
                return false;
            }
            return PosDb.InTransaction((conn, tran) =>
            {
                foreach (DataRow r in dt.Rows)
                {
                    PosDb.Execute(conn, tran, "update t_shd_sheet_master set order_status=@state, modify_date=@now where sheet_no=@sheet_no and trans_no='CH'",
                        "@state", PosDb.Str(r["order_status"]), "@now", DateTime.Now, "@sheet_no", PosDb.Str(r["sheet_no"]));
                }
                return true;
            });
        }

        /// <summary>Sets the return application state of a platform order delivered by the branch.</summary>
        public bool UpdateRetApplyState(string orderno, string branchNo, string businessType, string orderState)
        {
            return PosDb.Execute(@"update t_shd_sheet_master set ret_status=@state, modify_date=@now where trans_no='CH' and voucher_no=@order_no
 and d_branch_no=@branch_no and (@type='' or other1=@type)",
                "@state", orderState, "@now", DateTime.Now, "@order_no", orderno, "@branch_no", branchNo, "@type", businessType ?? string.Empty) > 0;
        }

        /// <summary>The takeaway service's platform number of a business type: "MT" 3, "EL"/"ELM" 4, a number as it is; 0 when unknown.</summary>
        internal static int TakeawayTypeOf(string businessType)
        {
            string t = (businessType ?? string.Empty).Trim().ToUpperInvariant();
            int n;
            if (t == "MT") return 3;
            if (t == "EL" || t == "ELM") return 4;
            return int.TryParse(t, out n) ? n : 0;
        }

        /// <summary>The store number the platform knows the branch by; the branch number itself when it is not bound.</summary>
        public string GetLineBranchNo(string businessType, string offline_branchNo)
        {
            int type = TakeawayTypeOf(businessType);
            var dt = PosDb.Query("select TakeawayBranchId from t_takeaway_branch_settings where BranchNo=@branch_no and TakeawayType=@type and coalesce(TakeawayBranchId,'')<>'' order by Id desc",
                "@branch_no", offline_branchNo, "@type", type);
            return dt.Rows.Count > 0 ? PosDb.Str(dt.Rows[0][0]) : offline_branchNo;
        }
    }
}
