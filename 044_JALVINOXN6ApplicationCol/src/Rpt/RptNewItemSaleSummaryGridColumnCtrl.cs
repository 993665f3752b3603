/*
 * Adds price and stock columns to the new-item sale summary grid, based on what the operator may
 * see, after the base class has processed the incoming list. The stock-quantity column needs both
 * the operator's stock right and a system setting. It is decided before the price checks, so the
 * early return cannot skip it. The combined price right adds all six price columns and stops.
 * Otherwise the sale right and the stock right each add their own three, and without the stock
 * right any kb_sale_amt column already in the list is removed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Infrastructure.ExtendMethod;


namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptNewItemSaleSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId,cols);
            OperGrantService operGrantService = new OperGrantService();
            // New column objects are built on every call, so each list gets its own instances.
            // Their orderIndex values run from 9 to 14 for the price columns and 16 for stock
            // quantity, while Add always appends them at the end of cols in call order.
            var sale_price = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "sale_price", title = "零售价", width = 86, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 9, hidden="0", checkbox = "", styler = "", operId = "" };
            var avg_sale_price = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "avg_sale_price", title = "平均售价", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 10, hidden = "0", checkbox = "", styler = "", operId = "" };
            var so_amt = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", isPrint = "1", orderIndex = 11, hidden = "0", checkbox = "", styler = "", operId = "" };
            var avg_cost_amt = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 12, hidden = "0", checkbox = "", styler = "", operId = "" };
            var avg_profit_amt = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 13, hidden = "0", checkbox = "", styler = "", operId = "" };
            var avg_rate = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "avg_rate", title = "毛利率", width = 79, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", isPrint = "1", orderIndex = 14, hidden = "0", checkbox = "", styler = "", operId = "" };
            // isPrint is "0" for this column, while all six price columns use "1".
            var stock_qty = new t_sys_grid_column_setting() { flag = "RptNewItemSaleSummary", field = "stock_qty", title = "库存数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", isPrint = "0", orderIndex = 16, hidden = "0", checkbox = "", styler = "", operId = "" };
            var stock_right = operGrantService.HasStockRight(operId);
            SysSettingService sysService = new SysSettingService();
            // Only an exact "1" returned for newitem_stock_qty shows stock quantity; any other
            // value leaves the column out.
            bool showStockQty = sysService.GetSystemValByVarId("newitem_stock_qty", "0", true) == "1";
            dynamic priceRight = operGrantService.GetPriceRights(operId);
            // Example: with the stock right but the setting "0", no stock_qty is added; with both,
            // stock_qty is appended before any price column.
            if (stock_right)
            {
                if(showStockQty)
                   cols.Add(stock_qty);
            }
            //具有全部权限时
            if (priceRight.Contains(PriceGrantType.SaleOrStockAmt))
            {
                // This branch returns right after adding all six, which also skips the kb_sale_amt
                // removal below, so that column stays for operators with the combined right.
                cols.Add(sale_price);
                cols.Add(avg_sale_price);
                cols.Add(so_amt);
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(avg_rate);
                return;
            }
            //只有零售权限
            if (priceRight.Contains(PriceGrantType.SaleAmt))
            {
                // The sale and stock rights are checked independently, so an operator holding both
                // without the combined right still gets all six columns through the two blocks.
                cols.Add(sale_price);
                cols.Add(avg_sale_price);
                cols.Add(so_amt);
            }
            if (priceRight.Contains(PriceGrantType.StockAmt))
            {
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(avg_rate);
            }  
            else
            {
                // Find returns only the first column whose field is kb_sale_amt, so only that one
                // is removed; if none exists, the list is left unchanged. Example: an operator
                // with only the sale right gets sale_price, avg_sale_price and so_amt, and loses
                // kb_sale_amt.
                var kb_sale_amt = cols.Find(c => c.field == "kb_sale_amt");
                if(kb_sale_amt!=null)
                    cols.Remove(kb_sale_amt);
            }
            
            
        }
    }
}
