/*
 * Appends stock, monthly, yearly, completion-rate and sales-adjustment columns to the sales
 * analysis grid according to the operator's price rights, after the base class has processed the
 * list. The combined right adds all seven and returns. Otherwise the sale right adds the
 * sales-side columns and the stock right adds the stock and profit columns, including kb_sale_amt.
 * Neither right adds anything.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Infrastructure.ExtendMethod;


namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptSalesAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operGrantService = new OperGrantService();

            // All seven share the flag "RptSalesAnalysis" and use orderIndex 2, 3, 4, 6, 7, 9 and
            // 10. Appending follows the Add calls, not these numbers.
            var stock_amt = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "stock_amt", title = "库存金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 2, hidden = "0", checkbox = "", styler = "", operId = "" };
            var month_sale_amt = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "month_sale_amt", title = "月销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 3, hidden = "0", checkbox = "", styler = "", operId = "" };
            var month_avg_profitamt = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "month_avg_profitamt", title = "月销售毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 4, hidden = "0", checkbox = "", styler = "", operId = "" };
            var month_profitamt = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "month_profitamt", title = "月净利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 6, hidden = "0", checkbox = "", styler = "", operId = "" };
            var year_saleamt = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "year_saleamt", title = "年销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 7, hidden = "0", checkbox = "", styler = "", operId = "" };
            var have_percent = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "have_percent", title = "完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", isPrint = "1", orderIndex = 9, hidden = "0", checkbox = "", styler = "", operId = "" };
            // In this report kb_sale_amt is created and appended under the stock right, rather
            // than being taken out of the list.
            var kb_sale_amt = new t_sys_grid_column_setting() { flag = "RptSalesAnalysis", field = "kb_sale_amt", title = "销售扣补金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 10, hidden = "0", checkbox = "", styler = "", operId = "" };
            
            dynamic priceRight = operGrantService.GetPriceRights(operId);
            //具有全部权限时
            if (priceRight.Contains(PriceGrantType.SaleOrStockAmt))
            {
                // Returning here stops the sale and stock checks from appending the same columns a
                // second time.
                cols.Add(stock_amt);
                cols.Add(month_sale_amt);
                cols.Add(month_avg_profitamt);
                cols.Add(month_profitamt);
                cols.Add(year_saleamt);
                cols.Add(have_percent);
                cols.Add(kb_sale_amt);
                return;
            }
            //只有零售权限
            if (priceRight.Contains(PriceGrantType.SaleAmt))
            {
                // The sale right adds only monthly sales, yearly sales and completion rate.
                // Example: an operator with just this right sees those three and no stock value or
                // profit.
                cols.Add(month_sale_amt);
                cols.Add(year_saleamt);
                cols.Add(have_percent);
            }
            if (priceRight.Contains(PriceGrantType.StockAmt))
            {
                // Example: stock right only adds stock_amt, month_avg_profitamt, month_profitamt
                // and kb_sale_amt. Holding both separate rights adds all seven, with the sale
                // columns appended first.
                cols.Add(stock_amt);
                cols.Add(month_avg_profitamt);
                cols.Add(month_profitamt);
                cols.Add(kb_sale_amt);
            }
            
        }
    }
}
