/*
 * Picks which amount columns an operator may see in a mid-class summary profit sales grid, from
 * the operator's price rights and two system settings. DealColumnsWithOperRights runs the base
 * step on the passed list and then appends to it in place. BCost gets sales, cost, profit and the
 * untaxed amount, plus a stock column and three tax columns when their settings are on, and
 * returns. Without BCost, NoInBcostBprice and BcostBprice each add their own set, and both can
 * apply together.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 毛利销售金额汇总查询(明细表)
    /// </summary>
    public class RptProfitAnalysisTotalMidClassSumGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var srv = new OperGrantService();
            // Sales and sale cost leave sortable empty; the tax, profit and untaxed amount columns
            // set it. notaxAmt at orderIndex 19 comes after the stock column's 18.
            t_sys_grid_column_setting soAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting notaxInPrice = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "not_tax_inPrice", title = "不含税销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting saleTax = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "sale_tax", title = "税率", width = 120, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting saleTaxAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "sale_tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting avgCost = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting avgProfit = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting notaxAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalMidClassSum", field = "not_tax_amt", title = "未含税额", width = 80, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };

            // Queried once per call. The early return under BCost makes it outrank the other two
            // rights.
            List<PriceGrantType> lstPrice = srv.GetPriceRights(operId);
            var sysSetting = new SysSettingService();
            // Read once per call and used only in the two sale-side branches to add the untaxed
            // sales, rate and tax amount columns. The stock flag below needs the returned value to
            // be exactly "1".
            bool isCtrlSalePrice = sysSetting.ShowSysVarId("gross_profit_sale");
            //0-成本、1-批发价、2-毛利额（销售金额、成本、毛利）
            //3-度量分析ID(不显示成本和毛利)（销售金额、批发价、批发折扣、最低捎价）
            bool isShowStockAmt = sysSetting.GetSystemValByVarId("rptprofit_stockamt", "0", true) == "1";
            if (lstPrice.Contains(PriceGrantType.BCost))
            {
                cols.Add(soAmt);
                cols.Add(avgCost);
                cols.Add(avgProfit);
                // The untaxed amount is shown to BCost and NoInBcostBprice holders, never through
                // the BcostBprice block.
                cols.Add(notaxAmt);
                if (isShowStockAmt)
                {
                    // Indexing is valid because soAmt was just appended. The flag is copied from
                    // whichever column is first, which is soAmt's
                    // "RptProfitAnalysisTotalMidClassSum" only when the base call left the list
                    // empty.
                    t_sys_grid_column_setting stockAmt = new t_sys_grid_column_setting { flag = cols[0].flag, field = "stock_amt", title = "库存金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
                    cols.Add(stockAmt);
                }
                if (isCtrlSalePrice)
                {
                    cols.Add(notaxInPrice);
                    cols.Add(saleTax);
                    cols.Add(saleTaxAmt);
                }
                // Keeps avgCost and avgProfit from being appended twice for an operator holding
                // both BCost and BcostBprice.
                return;
            }
            else if (lstPrice.Contains(PriceGrantType.NoInBcostBprice))
            {
                cols.Add(soAmt);
                // Example: rights {NoInBcostBprice} with gross_profit_sale off add soAmt and
                // notaxAmt. With it on, the three tax columns follow.
                cols.Add(notaxAmt);
                if (isCtrlSalePrice)
                {
                    cols.Add(notaxInPrice);
                    cols.Add(saleTax);
                    cols.Add(saleTaxAmt);
                }
            }
            // Tested even after the NoInBcostBprice branch, so holding both rights appends the
            // cost and profit pair after the sale columns.
            if (lstPrice.Contains(PriceGrantType.BcostBprice))
            {
                cols.Add(avgCost);
                cols.Add(avgProfit);
            }
        }

    }
}
