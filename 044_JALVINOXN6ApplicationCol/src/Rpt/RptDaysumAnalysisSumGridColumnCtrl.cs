/*
 * Extends the column list of the daily-average sales analysis summary grid in place, in two
 * independent stages. First, the supplier code and name columns are added based on the operator's
 * branch. An operator id of "1001" counts as branch "0000". Any other branch needs GetIsSupVisible
 * to return "1". Second, twenty-one money columns are filtered by the price rights from
 * OperGrantService.GetPriceRights. ALL appends every one of them. Otherwise, PURCH, SALE, COST,
 * WHOLESALE and MOVE_IN each unlock their own group, and sale_total needs both SALE and WHOLESALE.
 * Lacking COST also takes an existing kb_sale_amt column out of the list.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Domain.Bas.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 日均销售分析汇总控制器
    /// </summary>
    public class RptDaysumAnalysisSumGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 销售分析权限控制
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs first. Everything below appends to, or in one case removes
            // from, the list it leaves behind.
            base.DealColumnsWithOperRights(operId, cols);
            var branchSrv = new BranchService();
            var operSrv = new OperService();
            // The operator record is fetched for every id, including "1001". That id is then
            // mapped straight to branch "0000" without reading the record. For any other id, the
            // record's branch_no is used.
            var @operator = operSrv.GetOperator(operId);
            //总部账号
            string operBranchNo = (operId == "1001") ? "0000" : @operator.branch_no;
            // The supplier columns sit at orderIndex 42 and 43, after all the money columns.
            // Unlike those, their checkbox is empty rather than "0".
            t_sys_grid_column_setting mainsup_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "main_supcust", title = "主供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 42, operId = "" };
            t_sys_grid_column_setting sup_name_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "sup_name", title = "主供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 43, operId = "" };
            // Supplier visibility depends on the branch, not on price rights. Branch "0000" always
            // gets both columns. The || short-circuits, so the branch service is queried only for
            // other branches, and only a return of exactly "1" adds them.
            if (operBranchNo == "0000" || 
                branchSrv.GetIsSupVisible(operBranchNo) == "1")
            {
                cols.Add(mainsup_input);
                cols.Add(sup_name_input);
            }

            // All money columns share the flag, right alignment, amount formatter and sortable
            // "1". Most are width 110; cost_price and sale_total are 120 and sale_price is 90.
            // orderIndex spans 10 to 40 with gaps, so the columns do not fill consecutive
            // positions.
            t_sys_grid_column_setting init_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "init_amt", title = "期初成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting init_amt2_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "init_amt2", title = "期初售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting pi_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "pi_amt", title = "采购金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };

            t_sys_grid_column_setting so_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "so_amt", title = "批发销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting mi_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "mi_amt", title = "调入金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting mo_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "mo_amt", title = "调出金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };

            t_sys_grid_column_setting pos_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "pos_amt", title = "pos销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting pos_ret_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "pos_ret_amt", title = "pos退货金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" };
            t_sys_grid_column_setting pos_send_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "pos_send_amt", title = "pos赠送金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" };
            t_sys_grid_column_setting settle_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "settle_amt", title = "结存成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, operId = "" };
            t_sys_grid_column_setting compute_settle_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "compute_settle_amt", title = "成本调整金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting nosettle_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "nosettle_amt", title = "不含税结存成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, operId = "" };
            t_sys_grid_column_setting settle_amt2_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "settle_amt2", title = "结存售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };

            t_sys_grid_column_setting oo_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "oo_amt", title = "其它金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };
            t_sys_grid_column_setting avg_cost_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "avg_cost_amt", title = "销售成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting avg_profit_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "avg_profit_amt", title = "销售毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };

            t_sys_grid_column_setting cost_price_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "cost_price", title = "成本价", width =120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, operId = "" };
            t_sys_grid_column_setting sale_price_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "sale_price", title = "零售价", width =90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 36, operId = "" };

            t_sys_grid_column_setting cost_change_amt_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "cost_change_amt", title = "成本调整差额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 38, operId = "" };
            t_sys_grid_column_setting sale_total_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "sale_total", title = "销售合计", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 39, operId = "" };
            t_sys_grid_column_setting pi_amt_notax_input = new t_sys_grid_column_setting() { flag = "RptDaysumAnalysisSum", field = "pi_amt_notax", title = "不含税采购金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 40, operId = "" };

            // These price rights drive every money column below. The supplier columns above are
            // not affected by them.
            var operGrantSrv = new OperGrantService();
            var userGrants = operGrantSrv.GetPriceRights(operId);
            // ALL appends all twenty-one money columns in orderIndex order and leaves any
            // kb_sale_amt column in place.
            if (userGrants.Contains(PriceGrantType.ALL))
            {
                //期初成本金额
                cols.Add(init_amt_input);
                //期初售价金额
                cols.Add(init_amt2_input);
                //采购金额
                cols.Add(pi_amt_input);
                //批发销售金额
                cols.Add(so_amt_input);
                //调入金额
                cols.Add(mi_amt_input);
                //调出金额
                cols.Add(mo_amt_input);

                //pos销售金额
                cols.Add(pos_amt_input);
                //pos退货金额
                cols.Add(pos_ret_amt_input);
                //pos赠送金额
                cols.Add(pos_send_amt_input);
                //结存成本金额
                cols.Add(settle_amt_input);
                //成本调整金额
                cols.Add(compute_settle_amt_input);
                //不含税结存成本
                cols.Add(nosettle_amt_input);
                //结存售价金额
                cols.Add(settle_amt2_input);

                //其它金额
                cols.Add(oo_amt_input);
                //销售成本
                cols.Add(avg_cost_amt_input);
                //销售毛利
                cols.Add(avg_profit_amt_input);

                //成本价
                cols.Add(cost_price_input);
                //零售价
                cols.Add(sale_price_input);

                //成本调整差额
                cols.Add(cost_change_amt_input);
                //销售合计
                cols.Add(sale_total_input);
                //不含税采购金额
                cols.Add(pi_amt_notax_input);

            }
            else
            {
                //采购数量 采购金额 
                if (userGrants.Contains(PriceGrantType.PURCH))
                {
                    // PURCH unlocks the opening cost amount and the purchase amount with and
                    // without tax.
                    cols.Add(init_amt_input);
                    cols.Add(pi_amt_input);
                    cols.Add(pi_amt_notax_input);
                }
                //数量 销售售价金额  
                if (userGrants.Contains(PriceGrantType.SALE))
                {
                    // SALE unlocks the sale-price side: opening and closing amounts at sale price,
                    // POS sale, return and gift amounts, and the retail price.
                    cols.Add(init_amt2_input);
                    cols.Add(pos_amt_input);
                    cols.Add(pos_ret_amt_input);
                    cols.Add(pos_send_amt_input);
                    cols.Add(settle_amt2_input);
                    cols.Add(sale_price_input);
                }
                //成本金额
                if (userGrants.Contains(PriceGrantType.COST))
                {
                    // COST unlocks the cost side: closing cost with and without tax, the cost
                    // adjustment amounts and difference, other amounts, sales cost, sales profit
                    // and the cost price.
                    cols.Add(settle_amt_input);
                    cols.Add(compute_settle_amt_input);
                    cols.Add(nosettle_amt_input);
                    cols.Add(oo_amt_input);
                    cols.Add(avg_cost_amt_input);
                    cols.Add(avg_profit_amt_input);
                    cols.Add(cost_price_input);
                    cols.Add(cost_change_amt_input);
                }
                else
                {
                    // Without COST, a kb_sale_amt column already present in cols is removed. This
                    // column is not built in this method. Find returns only the first match, so a
                    // second entry with that field would remain. This removal happens only on the
                    // non-ALL path.
                    var col = cols.Find(c => c.field == "kb_sale_amt");
                    if (col != null)
                    {
                        cols.Remove(col);
                    }
                }
                // WHOLESALE alone unlocks the wholesale sales amount.
                if (userGrants.Contains(PriceGrantType.WHOLESALE))
                {
                    cols.Add(so_amt_input);
                } 
                // MOVE_IN unlocks both the transfer-in and transfer-out amounts together.
                if (userGrants.Contains(PriceGrantType.MOVE_IN))
                {
                    cols.Add(mi_amt_input);
                    cols.Add(mo_amt_input);
                }
                // sale_total needs SALE and WHOLESALE together. The eight checks on this path
                // cover the same twenty-one columns as ALL, each one at most once. Holding every
                // individual right therefore yields the ALL set, in a different order. For
                // example, rights {SALE} add six columns and drop kb_sale_amt. Adding WHOLESALE
                // also adds so_amt and sale_total.
                if (userGrants.Contains(PriceGrantType.SALE) && userGrants.Contains(PriceGrantType.WHOLESALE))
                {
                    cols.Add(sale_total_input);
                }
            }
        }
    }
}
