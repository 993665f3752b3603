/*
 * Chooses which of nine money columns the branch profit summary grid gets, based on the operator's
 * price rights. The base class handles cols first. Then the sales, cost, profit, rate, gift
 * voucher and points payment columns are built with this grid's flag at orderIndex 5 to 13. Gross
 * price appends all nine and returns. Retail price appends the four sales-side columns and cost
 * price the five cost and profit columns, so retail plus cost together yields all nine.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisBranchSumGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Assigned in the constructor, so each instance holds its own SysSettingService.
        /// </summary>
        ISysSettingService _sysSetSrv;
        public RptProfitAnalysisBranchSumGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService(); 
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();
            // sale_amt and cost_amt open the set at orderIndex 5 and 6, both using the amount
            // formatter.
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "cost_amt", title = "成本金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting wms2hi = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "prof_amt", title = "毛利金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            // Both rate columns, prof_rate and nolq_profit_rate, use the percent formatter. The
            // other seven use the amount formatter.
            t_sys_grid_column_setting sctempsum = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "prof_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };


            // The voucher, points and net-of-voucher columns are 110 or 130 wide; the other four
            // are 90.
            t_sys_grid_column_setting sctempsum1 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "lq_amt", title = "礼券付款金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting sctempsum2 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "jf_amt", title = "积分付款金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting sctempsum3 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "nolq_sale_amt", title = "扣除礼券积分后销售额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting sctempsum4 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "nolq_profit_amt", title = "扣除礼券积分后毛利", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // This is the only setting here that sets editable, and it sets it to an empty string.
            t_sys_grid_column_setting sctempsum5 = new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchSum", field = "nolq_profit_rate", title = "扣除礼券积分后毛利率", width = 130, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13 ,editable="", operId = "" };
            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            // The return ends the method, so none of the nine columns are appended twice when
            // retail or cost rights are also held.
            if (priceRights.Contains(PriceGrantType.GrossPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);
                cols.Add(wms2hi);
                cols.Add(sctempsum);
                cols.Add(sctempsum1);
                cols.Add(sctempsum2);
                cols.Add(sctempsum3);
                cols.Add(sctempsum4);
                cols.Add(sctempsum5);

                return;
            }
            // Retail rights add four sales-side columns: sales, voucher paid, points paid, and
            // sales net of vouchers and points.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {

                cols.Add(rpaqhi);
                cols.Add(sctempsum1);
                cols.Add(sctempsum2);
                cols.Add(sctempsum3);
            }
            // Cost rights add the cost, profit and both profit rate columns. For example, an
            // operator with only cost price gets five columns, cost_amt, prof_amt, prof_rate,
            // nolq_profit_amt and nolq_profit_rate, and no sales amount.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(rpaqhi1);
                cols.Add(wms2hi);
                cols.Add(sctempsum);
                cols.Add(sctempsum4);
                cols.Add(sctempsum5);
            }
        }
    }
}
