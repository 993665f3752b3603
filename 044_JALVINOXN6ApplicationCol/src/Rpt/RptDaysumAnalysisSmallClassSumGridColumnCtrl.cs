/*
 * Adds price-dependent amount columns to the column list of the RptDaysumAnalysisSmallClassSum
 * grid, based on the operator's price rights. After the base class has handled the list,
 * DealColumnsWithOperRights builds nineteen amount column settings with identical display options.
 * It reads the operator's rights from OperGrantService and appends the matching columns. The 全部
 * right appends all of them. Without it, 进价, 售价, 批发价, 批发 and 配货 each contribute a separate group,
 * sale_total requires 售价 and 批发 together, and the absence of 批发价 removes an existing kb_sale_amt
 * column. The list is edited in place.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Column controller for the small-class summary grid; it has no fields, and its single
    /// override acts only on the arguments of each call.
    /// </summary>
    public class RptDaysumAnalysisSmallClassSumGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Edits the caller's list directly. The base runs first, and every column added afterwards
        /// goes to the end of cols in Add-call order. Present fields are not checked, so repeating
        /// the call on one list duplicates each granted column. Example: rights [配货] append mi_amt
        /// and mo_amt and remove kb_sale_amt if it exists.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Placed before the additions, so the base sees the list without any of these columns,
            // and the later kb_sale_amt search works on what the base left.
            base.DealColumnsWithOperRights(operId, cols);

            // Every setting built here carries the same flag, right-aligned cells, centered
            // headers, formatter "amount", sortable "1", hidden "0", checkbox "0", isPrint "1" and
            // empty editor, styler and operId. Only field, title, orderIndex and sale_total's
            // width vary. All nineteen are new objects on each call.
            var initAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "init_amt",
                title = "期初成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            var initAmt2 = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "init_amt2",
                title = "期初售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            // orderIndex skips values: after 10 and 11 it jumps in steps of two (13, 15, 17 and so
            // on), so 12, 14 and 16 are not used by these columns.
            var piAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "pi_amt",
                title = "采购金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            var soAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "so_amt",
                title = "批发销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            var miAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "mi_amt",
                title = "调入金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            var moAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "mo_amt",
                title = "调出金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            var posAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "pos_amt",
                title = "pos销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };
            var posRetAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "pos_ret_amt",
                title = "pos退货金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };
            var posSendAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "pos_send_amt",
                title = "pos赠送金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = ""
            };
            // Although settle_amt (27) and settle_amt2 (30) are close in orderIndex, settle_amt is
            // granted by 批发价 and settle_amt2 by 售价.
            var settleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "settle_amt",
                title = "结存成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = ""
            };
            var computeSettleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "compute_settle_amt",
                title = "成本调整金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 28,
                operId = ""
            };
            var nosettleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "nosettle_amt",
                title = "不含税结存成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                operId = ""
            };
            var settleAmt2 = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "settle_amt2",
                title = "结存售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = ""
            };
            // oo_amt, avg_cost_amt, avg_profit_amt and cost_change_amt (32, 33, 34, 38) round out
            // the group granted by 批发价.
            var ooAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "oo_amt",
                title = "其它金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = ""
            };
            var avgCostAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = ""
            };
            var avgProfitAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "avg_profit_amt",
                title = "销售毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = ""
            };
            var costChangeAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "cost_change_amt",
                title = "成本调整差额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 38,
                operId = ""
            };
            // The only 120-wide column, against 110 for the rest, and the only one that needs two
            // rights together outside the 全部 path.
            var saleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "sale_total",
                title = "销售合计",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = ""
            };
            // Appended under 进价 together with init_amt and pi_amt; nosettle_amt, by contrast,
            // comes with 批发价.
            var piAmtNotax = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisSmallClassSum",
                field = "pi_amt_notax",
                title = "不含税采购金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = ""
            };

            // A new service is created each call; rights are requested for this operId only after
            // the base call and after all columns are built.
            OperGrantService _operGrant = new OperGrantService();
            // Each decision below is a Contains test on this list, so a right that appears several
            // times counts once.
            List<PriceGrantType> _operRights = _operGrant.GetPriceRights(operId);
            // With 全部 every column is appended and nothing in the else branch runs, so kb_sale_amt
            // is never removed on this path, whatever other rights the list holds.
            if (_operRights.Contains(PriceGrantType.全部))
            {
                // Appended in ascending orderIndex (10 to 40), so here the new columns follow
                // orderIndex. The per-right path orders them by group instead; for example, with
                // 进价 and 售价 together, pi_amt_notax (40) comes before init_amt2 (11).
                cols.Add(initAmt);
                cols.Add(initAmt2);
                cols.Add(piAmt);
                cols.Add(soAmt);
                cols.Add(miAmt);
                cols.Add(moAmt);
                cols.Add(posAmt);
                cols.Add(posRetAmt);
                cols.Add(posSendAmt);
                cols.Add(settleAmt);
                cols.Add(computeSettleAmt);
                cols.Add(nosettleAmt);
                cols.Add(settleAmt2);
                cols.Add(ooAmt);
                cols.Add(avgCostAmt);
                cols.Add(avgProfitAmt);
                cols.Add(costChangeAmt);
                cols.Add(saleTotal);
                cols.Add(piAmtNotax);
            }
            else
            {
                // Independent ifs, so an operator with several rights gets the union of their
                // groups. The groups do not overlap (3+5+7+1+2+1 = 19), so nothing is appended
                // twice. Example: [进价, 配货] appends init_amt, pi_amt and pi_amt_notax, then removes
                // kb_sale_amt, then appends mi_amt and mo_amt.
                if (_operRights.Contains(PriceGrantType.进价))
                {
                    cols.Add(initAmt);
                    cols.Add(piAmt);
                    cols.Add(piAmtNotax);
                }
                // Five columns depend on 售价, and it is also half of the condition for sale_total
                // at the end.
                if (_operRights.Contains(PriceGrantType.售价))
                {
                    cols.Add(initAmt2);
                    cols.Add(posAmt);
                    cols.Add(posRetAmt);
                    cols.Add(posSendAmt);
                    cols.Add(settleAmt2);
                }
                // Granting 批发价 adds seven columns and keeps kb_sale_amt; lacking it sends control
                // to the removal below.
                if (_operRights.Contains(PriceGrantType.批发价))
                {
                    cols.Add(settleAmt);
                    cols.Add(computeSettleAmt);
                    cols.Add(nosettleAmt);
                    cols.Add(ooAmt);
                    cols.Add(avgCostAmt);
                    cols.Add(avgProfitAmt);
                    cols.Add(costChangeAmt);
                }
                else
                {
                    // Runs only when neither 全部 nor 批发价 is present, which includes an empty rights
                    // list. Find returns the first match or null, and Remove takes out only that
                    // one object, so a second kb_sale_amt column would survive. With no rights at
                    // all, this is the only change after the base call.
                    t_sys_grid_column_setting col = cols.Find(c => c.field == "kb_sale_amt");
                    if (col != null)
                        cols.Remove(col);
                }
                // 批发 on its own unlocks just so_amt.
                if (_operRights.Contains(PriceGrantType.批发))
                {
                    cols.Add(soAmt);
                }
                // mi_amt and mo_amt always come and go together under 配货.
                if (_operRights.Contains(PriceGrantType.配货))
                {
                    cols.Add(miAmt);
                    cols.Add(moAmt);
                }
                // Both rights are required; either one alone leaves sale_total out while still
                // adding that right's own columns.
                if (_operRights.Contains(PriceGrantType.售价) && _operRights.Contains(PriceGrantType.批发))
                {
                    cols.Add(saleTotal);
                }
            }
        }
    }
}
