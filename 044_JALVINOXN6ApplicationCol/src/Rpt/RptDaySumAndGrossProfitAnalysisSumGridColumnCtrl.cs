/*
 * Appends the four amount columns of the daily sales gross-profit summary grid (sale, return, gift
 * and subtotal) when the operator's price rights allow them. The base handling runs first. The
 * list passed in is then extended in place.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 销售毛利分析_统计日期-汇总列表
    /// </summary>
    public class RptDaySumAndGrossProfitAnalysisSumGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs before the amounts are considered, so these columns land
            // after whatever it leaves in cols.
            base.DealColumnsWithOperRights(operId, cols);
            var operGrantSrv = new OperGrantService();
            // The four settings share one flag and the amount formatter. Their orderIndex values
            // are 4, 6, 8 and 10, leaving gaps between them.
            var sale_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisSum", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            var ret_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisSum", field = "ret_amt", title = "退货金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            var giv_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisSum", field = "giv_amt", title = "赠送金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            var sum_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisSum", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };

            var userGrants = operGrantSrv.GetPriceRights(operId);
            // The ALL branch and the SALE branch append the same four columns in the same order.
            // The result therefore differs only for an operator holding neither right. COST alone
            // adds nothing to this grid.
            if (userGrants.Contains(PriceGrantType.ALL))
            {
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
            }
            else
            {
                if (userGrants.Contains(PriceGrantType.SALE))
                {
                    cols.Add(sale_amt);
                    cols.Add(ret_amt);
                    cols.Add(giv_amt);
                    cols.Add(sum_amt);
                }
            }
        }
    }
}
