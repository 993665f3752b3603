/*
 * Appends retail, wholesale, total-sales and gross-profit columns, each with its share column, to
 * a top-level class rate grid according to the operator's price rights. Every new column copies
 * its flag from cols[0], so the list must not be empty after the base call. The combined right
 * adds all eight and returns. Otherwise three independent checks add their own pairs: the sale
 * right adds retail and total, the CostAmt right adds wholesale, and the stock right adds profit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure.ExtendMethod;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptSaleMaxClsRateGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null.
        /// </summary>
        private string gridFlag;

        public RptSaleMaxClsRateGridColumnCtrl()
        {

        }
        public RptSaleMaxClsRateGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operGrantService = new OperGrantService();
            // cols[0].flag is read after the base call, so the first column remaining at that
            // point gives the flag for all eight new columns. Pairs use orderIndex 4/5, 8/9, 12/13
            // and 16/17.
            var pos = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "pos", title = "零售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 4, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            var rate_pos = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "rate_pos", title = "零售占比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 5, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            var so = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "so", title = "批发金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 8, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            var rate_so = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "rate_so", title = "批发销售占比", width = 110, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 9, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            var totalall = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "totalall", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 12, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            var rate_all = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "rate_all", title = "销售占比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 13, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            var profit = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "profit", title = "毛利", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 16, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            // rate_profit leaves sortable and checkbox empty, where the other seven columns use
            // "1" and "0".
            var rate_profit = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "rate_profit", title = "毛利占比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", isPrint = "1", orderIndex = 17, checkbox = "", hidden = "0", editable = "", styler = "", operId = "" };
            
            //具有全部权限
            dynamic priceRight = operGrantService.GetPriceRights(operId);
            if (priceRight.Contains(PriceGrantType.SaleOrStockAmt))
            {
                cols.Add(pos);
                cols.Add(rate_pos);
                cols.Add(so);
                cols.Add(rate_so);
                cols.Add(totalall);
                cols.Add(rate_all);
                cols.Add(profit);
                cols.Add(rate_profit);
                // The early return keeps the three checks below from appending any of the eight
                // columns again.
                return;
            }
            // The rights add up. Example: sale and stock rights without CostAmt give pos,
            // rate_pos, totalall, rate_all, profit and rate_profit, and leave the wholesale pair
            // out.
            if (priceRight.Contains(PriceGrantType.SaleAmt))
            {
                cols.Add(pos);
                cols.Add(rate_pos);
                cols.Add(totalall);
                cols.Add(rate_all);
            }

            // The wholesale amount and its share are the only columns here gated by CostAmt, a
            // right none of the other grid controls in this namespace check.
            if (priceRight.Contains(PriceGrantType.CostAmt))
            {
                cols.Add(so);
                cols.Add(rate_so);
            }
            
            // The profit pair needs the stock right. Holding all three separate rights adds all
            // eight columns, in a different append order than the combined branch.
            if (priceRight.Contains(PriceGrantType.StockAmt))
            {
                cols.Add(profit);
                cols.Add(rate_profit);
            }
        }
    }
}
