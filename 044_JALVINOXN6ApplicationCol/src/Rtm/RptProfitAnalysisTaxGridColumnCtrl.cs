/*
 * Chooses which profit, cost and sale amount columns, with and without tax, an operator may see in
 * a tax-rate profit grid. After the base class handles the passed list, DealColumnsWithOperRights
 * appends up to six column settings to it in place according to the operator's price rights. BCost
 * adds all six and stops, NoInBcostBprice adds the two sale columns, and BcostBprice adds the four
 * cost and profit columns.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 毛利税率报表
    /// </summary>
    public class RptProfitAnalysisTaxGridColumnCtrl : BaseGridColumnCtrl
    {
        ISysSettingService _sysSetSrv;
        public RptProfitAnalysisTaxGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var srv = new OperGrantService();
            // orderIndex runs 4, 5, 6, 8, 9, 10, with no column using 7. The appended order
            // differs from it: with NoInBcostBprice plus BcostBprice, sale (6) is appended before
            // profit (4).
            t_sys_grid_column_setting profit = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTax", field = "avg_profit_amt", title = "毛利(加权)", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting cost = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTax", field = "cost_amt", title = "成本金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting sale = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTax", field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting profitrate = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTax", field = "avg_profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting notaxcost = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTax", field = "notax_cost_amt", title = "不含税成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting notaxsale = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTax", field = "notax_sale_amt", title = "不含税销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            // BCost wins over the other rights because its branch returns. An operator with none
            // of the three rights gets no columns added.
            List<PriceGrantType> lstPrice = srv.GetPriceRights(operId);
            if (lstPrice.Contains(PriceGrantType.BCost))
            {
                cols.Add(profit);
                cols.Add(cost);
                cols.Add(sale);
                cols.Add(profitrate);
                cols.Add(notaxcost);
                cols.Add(notaxsale);
                // Without this return, an operator holding both BCost and BcostBprice would get
                // profit, cost, profitrate and notaxcost twice.
                return;
            }
            else if (lstPrice.Contains(PriceGrantType.NoInBcostBprice))
            {
                // Only the sale amount and the sale amount without tax. If BcostBprice is also
                // held, the next block completes the same six columns BCost gets.
                cols.Add(sale);
                cols.Add(notaxsale);
            }
            // This is checked on its own and is not tied to the branch above. It adds profit, cost,
            // profit rate and cost without tax.
            if (lstPrice.Contains(PriceGrantType.BcostBprice))
            {
                cols.Add(profit);
                cols.Add(cost);
                cols.Add(profitrate);
                cols.Add(notaxcost);
            }
        }
    }
}
