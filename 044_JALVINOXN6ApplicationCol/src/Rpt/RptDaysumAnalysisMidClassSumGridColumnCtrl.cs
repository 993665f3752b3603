/*
 * Adds price-dependent amount columns to the column list of the RptDaysumAnalysisMidClassSum grid,
 * depending on what the operator may see. DealColumnsWithOperRights first hands the list to the
 * base class. It then builds nineteen right-aligned, sortable, printable amount column settings,
 * reads the operator's price rights from OperGrantService and appends the columns each right
 * unlocks. With 全部 all nineteen are appended. Otherwise 进价, 售价, 批发价, 批发 and 配货 each unlock their
 * own group, sale_total needs both 售价 and 批发, and not having 批发价 also drops an existing
 * kb_sale_amt column. The caller's list is changed in place and nothing is returned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Column controller whose only member is the override below; it keeps no fields, so every call
    /// works only on the list and operator it is given.
    /// </summary>
    public class RptDaysumAnalysisMidClassSumGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Changes cols in place: the base handling runs first, then columns are appended with
        /// List.Add, so they land after whatever cols already holds, in the order of the Add calls.
        /// Nothing checks whether a field is already present, so running this twice on the same
        /// list appends every granted column a second time. Example: rights [进价] append init_amt,
        /// pi_amt and pi_amt_notax, then remove kb_sale_amt if cols contains it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before anything is added or removed here, so the base logic sees only the
            // caller's columns, and the kb_sale_amt lookup further down sees the list as the base
            // left it.
            base.DealColumnsWithOperRights(operId, cols);

            // All nineteen settings share the same flag, right-aligned cells with centered
            // headers, the "amount" formatter, the string switches sortable "1", hidden "0",
            // checkbox "0", isPrint "1", and empty editor, styler and operId. They differ only in
            // field, title, orderIndex and, for sale_total, width. Fresh objects are built on
            // every call, so no two calls hand out the same instances.
            var initAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
            // orderIndex values are not consecutive: 10, 11, 13, 15, 17 and so on, with 12, 14 and
            // 16 never used here.
            var piAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
            // settle_amt, compute_settle_amt and nosettle_amt (27 to 29) are unlocked by 批发价,
            // while settle_amt2 (30) comes with 售价, so neighbouring orderIndex values do not mean
            // the same right.
            var settleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
            // oo_amt, avg_cost_amt, avg_profit_amt and cost_change_amt (32, 33, 34, 38) complete
            // the seven-column 批发价 group.
            var ooAmt = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
                flag = "RptDaysumAnalysisMidClassSum",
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
            // This is the only column 120 wide; all others are 110. It is also the only column
            // that needs two rights at once in the partial-rights path.
            var saleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisMidClassSum",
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
            // Belongs to the 进价 group together with init_amt and pi_amt, not to the 批发价 group that
            // holds nosettle_amt.
            var piAmtNotax = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisMidClassSum",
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

            // A new service instance is created on every call, and rights are read for the operId
            // passed in only after the base handling and after the columns are built.
            OperGrantService _operGrant = new OperGrantService();
            // Every branch below tests this list with Contains. A right listed twice has the same
            // effect as one listed once.
            List<PriceGrantType> _operRights = _operGrant.GetPriceRights(operId);
            // 全部 decides everything: all nineteen columns are appended and the whole else branch
            // is skipped, including the kb_sale_amt removal. An operator with 全部 therefore keeps
            // an existing kb_sale_amt column even if 批发价 is not in the list.
            if (_operRights.Contains(PriceGrantType.全部))
            {
                // Appended in ascending orderIndex, 10 through 40, so on this path the new columns
                // follow orderIndex. The partial path groups them by right instead; for example,
                // with both 进价 and 售价, pi_amt_notax (40) is appended before init_amt2 (11).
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
                // These are separate ifs, not else-ifs, so rights add up. Each column sits in
                // exactly one group (3+5+7+1+2+1 = 19), so no mix of rights appends the same
                // column twice. Example: [售价, 批发] appends init_amt2, pos_amt, pos_ret_amt,
                // pos_send_amt and settle_amt2, then so_amt, then sale_total, seven columns in
                // all.
                if (_operRights.Contains(PriceGrantType.进价))
                {
                    cols.Add(initAmt);
                    cols.Add(piAmt);
                    cols.Add(piAmtNotax);
                }
                // 售价 unlocks five columns here and is also one of the two rights sale_total needs
                // at the end.
                if (_operRights.Contains(PriceGrantType.售价))
                {
                    cols.Add(initAmt2);
                    cols.Add(posAmt);
                    cols.Add(posRetAmt);
                    cols.Add(posSendAmt);
                    cols.Add(settleAmt2);
                }
                // Without 批发价 none of its seven columns is added, and the else branch also takes
                // away kb_sale_amt.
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
                    // Reached only without 全部 and without 批发价, which includes an empty rights
                    // list. Find returns the first column whose field is kb_sale_amt, or null.
                    // Remove drops only that instance, so if cols held two such columns, one would
                    // stay. With an empty rights list this removal is the only change made after
                    // the base call.
                    t_sys_grid_column_setting col = cols.Find(c => c.field == "kb_sale_amt");
                    if (col != null)
                        cols.Remove(col);
                }
                // so_amt is the only column that depends on 批发 alone.
                if (_operRights.Contains(PriceGrantType.批发))
                {
                    cols.Add(soAmt);
                }
                // 配货 unlocks mi_amt and mo_amt together; neither can be shown without the other.
                if (_operRights.Contains(PriceGrantType.配货))
                {
                    cols.Add(miAmt);
                    cols.Add(moAmt);
                }
                // Needs both rights. With only 售价 or only 批发, sale_total is left out even though
                // that right's other columns are appended.
                if (_operRights.Contains(PriceGrantType.售价) && _operRights.Contains(PriceGrantType.批发))
                {
                    cols.Add(saleTotal);
                }
            }
        }
    }
}
