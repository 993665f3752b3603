/*
 * Picks which amount columns an operator may see in an ungrouped full-amount profit sales grid,
 * from the operator's price rights and two system settings. Once the base class has processed the
 * passed list, DealColumnsWithOperRights appends to it in place. The sale amount (with optional
 * tax columns) and the cost and profit pair are added per right. A stock amount column is added
 * only for BCost holders when rptprofit_stockamt is "1".
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 毛利销售金额 全额表
    /// </summary>
    public class RptProfitAnalysisTotalClassNoGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var srv = new OperGrantService();
            // Here soAmt and avgCost set sortable to "1" like the tax and profit columns; only the
            // stock column built below leaves it empty. avgProfit alone sets editable.
            t_sys_grid_column_setting soAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClassNoGroup", field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting notaxInPrice = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClassNoGroup", field = "not_tax_inPrice", title = "不含税销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting saleTax = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClassNoGroup", field = "sale_tax", title = "税率", width = 120, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting saleTaxAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClassNoGroup", field = "sale_tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting avgCost = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClassNoGroup", field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting avgProfit = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClassNoGroup", field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            // Checked in priority order. BCost returns early, so NoInBcostBprice and BcostBprice
            // matter only without it, and those two can both apply.
            List<PriceGrantType> lstPrice = srv.GetPriceRights(operId);
            var sysSetting = new SysSettingService();
            // Gates the three tax columns in both sale-side branches but never in the BcostBprice
            // block. The stock flag below counts as on only for the exact string "1".
            bool isCtrlSalePrice = sysSetting.ShowSysVarId("gross_profit_sale");
            //0-成本、1-批发价、2-毛利额（销售金额、成本、毛利）
            //3-度量分析ID(不显示成本和毛利)（销售金额、批发价、批发折扣、最低捎价）
            bool isShowStockAmt = sysSetting.GetSystemValByVarId("rptprofit_stockamt", "0", true) == "1";
            if (lstPrice.Contains(PriceGrantType.BCost))
            {
                cols.Add(soAmt);
                cols.Add(avgCost);
                cols.Add(avgProfit);
                if (isShowStockAmt)
                {
                    // Safe to index because soAmt was appended just above. cols[0] is the first
                    // column kept by the base call, or soAmt when none was kept, which gives
                    // "RptProfitAnalysisTotalClassNoGroup".
                    t_sys_grid_column_setting stockAmt = new t_sys_grid_column_setting { flag = cols[0].flag, field = "stock_amt", title = "库存金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
                    cols.Add(stockAmt);
                }
                if (isCtrlSalePrice)
                {
                    cols.Add(notaxInPrice);
                    cols.Add(saleTax);
                    cols.Add(saleTaxAmt);
                }
                // Without this return, an operator with both BCost and BcostBprice would get
                // avgCost and avgProfit twice.
                return;
            }
            else if (lstPrice.Contains(PriceGrantType.NoInBcostBprice))
            {
                cols.Add(soAmt);
                // Example: rights {NoInBcostBprice} with gross_profit_sale off add only soAmt.
                // With the setting on, they add soAmt, notaxInPrice, saleTax and saleTaxAmt.
                if (isCtrlSalePrice)
                {
                    cols.Add(notaxInPrice);
                    cols.Add(saleTax);
                    cols.Add(saleTaxAmt);
                }
            }
            // Runs even after the NoInBcostBprice branch, so holding both rights adds the cost and
            // profit pair after the sale columns.
            if (lstPrice.Contains(PriceGrantType.BcostBprice))
            {
                cols.Add(avgCost);
                cols.Add(avgProfit);
            }
        }

    }
}
