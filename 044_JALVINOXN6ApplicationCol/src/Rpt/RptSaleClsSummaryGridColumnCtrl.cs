/*
 * Appends the sales amount, cost, profit and margin-rate columns to the sale class summary grid
 * according to the operator's price rights, after the base class has processed the list. The
 * combined right adds all four and stops. Otherwise the sale right adds the sales amount, and the
 * stock right adds cost, profit and margin rate.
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
    public class RptSaleClsSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operGrantService = new OperGrantService();

            // All four definitions share the flag "RptSaleClsSummary" and take orderIndex 5 to 8.
            // They are built on every call, but only the ones matching a right are appended.
            var sale_amt = new t_sys_grid_column_setting() { flag = "RptSaleClsSummary", field = "sale_amt", title = "销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", isPrint = "1", orderIndex = 5, hidden = "0", checkbox = "0", styler = "", operId = "" };
            var avg_cost_amt = new t_sys_grid_column_setting() { flag = "RptSaleClsSummary", field = "avg_cost_amt", title = "销售成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", isPrint = "1", orderIndex = 6, hidden = "0", checkbox = "0", styler = "", operId = "" };
            var avg_profit_amt = new t_sys_grid_column_setting() { flag = "RptSaleClsSummary", field = "avg_profit_amt", title = "毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", isPrint = "1", orderIndex = 7, hidden = "0", checkbox = "0", styler = "", operId = "" };
            var avg_rate = new t_sys_grid_column_setting() { flag = "RptSaleClsSummary", field = "avg_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", isPrint = "1", orderIndex = 8, hidden = "0", checkbox = "0", styler = "", operId = "" };

            dynamic priceRight = operGrantService.GetPriceRights(operId);
            //具有全部权限时
            if (priceRight.Contains(PriceGrantType.SaleOrStockAmt))
            {
                // Returning here keeps the separate sale and stock checks below from appending the
                // same columns a second time.
                cols.Add(sale_amt);
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(avg_rate);
                return;
            }
            //只有零售权限
            if (priceRight.Contains(PriceGrantType.SaleAmt))
            {
                // Example: sale right only adds just sale_amt; stock right only adds avg_cost_amt,
                // avg_profit_amt and avg_rate; with neither right, cols keeps only what the base
                // call left.
                cols.Add(sale_amt);
            }
            if (priceRight.Contains(PriceGrantType.StockAmt))
            {
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(avg_rate);
            }
        }
    }
}
