/*
 * Picks which amount columns an operator may see in a class-level profit sales grid, combining the
 * operator's price rights with two system settings. After the base class processes the passed
 * list, DealColumnsWithOperRights appends column settings to it in place. Price rights choose
 * between the sale columns and the cost and profit columns. The gross_profit_sale setting adds
 * three tax columns next to the sale amount, and the rptprofit_stockamt setting adds a stock
 * amount column only for BCost holders.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Data.EFDbContext;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 毛利销售金额 先收后付 明细表
    /// </summary>
    public class RptProfitAnalysisTotalClassGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var srv = new OperGrantService();
            // soAmt and avgCost leave sortable empty, while the tax and profit columns set it to
            // "1". avgProfit is the only column here with editable set.
            t_sys_grid_column_setting soAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClass", field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting notaxInPrice = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClass", field = "not_tax_inPrice", title = "不含税销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting saleTax = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClass", field = "sale_tax", title = "税率", width = 120, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting saleTaxAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClass", field = "sale_tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting avgCost = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClass", field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting avgProfit = new t_sys_grid_column_setting { flag = "RptProfitAnalysisTotalClass", field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            // BCost takes priority because its branch returns. With none of BCost, NoInBcostBprice
            // or BcostBprice, nothing is appended.
            List<PriceGrantType> lstPrice = srv.GetPriceRights(operId);
            var sysSetting = new SysSettingService();
            // Read once per call and applied only in the two sale-side branches; the BcostBprice
            // block never adds the tax columns. The stock flag below is on only when the returned
            // value is exactly "1".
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
                    // cols[0] always exists here because soAmt was just added. It is the first
                    // column left by the base call if there is one; otherwise it is soAmt itself,
                    // giving the flag "RptProfitAnalysisTotalClass".
                    t_sys_grid_column_setting stockAmt = new t_sys_grid_column_setting { flag = cols[0].flag, field = "stock_amt", title = "库存金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
                    cols.Add(stockAmt);
                }
                if (isCtrlSalePrice)
                {
                    cols.Add(notaxInPrice);
                    cols.Add(saleTax);
                    cols.Add(saleTaxAmt);
                }
                // Keeps the BcostBprice check below from appending avgCost and avgProfit again for
                // an operator who also holds that right.
                return;
            }
            else if (lstPrice.Contains(PriceGrantType.NoInBcostBprice))
            {
                cols.Add(soAmt);
                // Example: with NoInBcostBprice, BcostBprice and gross_profit_sale on, the list
                // gains soAmt, notaxInPrice, saleTax, saleTaxAmt, avgCost and avgProfit. That is
                // what BCost gets, minus the stock column.
                if (isCtrlSalePrice)
                {
                    cols.Add(notaxInPrice);
                    cols.Add(saleTax);
                    cols.Add(saleTaxAmt);
                }
            }
            if (lstPrice.Contains(PriceGrantType.BcostBprice))
            {
                cols.Add(avgCost);
                cols.Add(avgProfit);
            }
        }

    }
}
