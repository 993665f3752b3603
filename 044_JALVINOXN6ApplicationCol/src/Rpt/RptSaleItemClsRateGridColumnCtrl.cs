/*
 * Appends sales-amount and sales-share columns for three class levels to a class rate grid, gated
 * by the operator's price rights. Each new column copies its flag from the first entry in the
 * incoming list, so cols must hold at least one column after the base call, or reading cols[0]
 * throws. The combined right and the sale right each add the same six columns. An operator with
 * only the stock right, or no price right, gets none of them.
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
    public class RptSaleItemClsRateGridColumnCtrl:BaseGridColumnCtrl
    {
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null.
        /// </summary>
        private string gridFlag;

        public RptSaleItemClsRateGridColumnCtrl()
        {

        }
        public RptSaleItemClsRateGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operGrantService = new OperGrantService();
             // cols[0].flag is read after base.DealColumnsWithOperRights has run, so whatever
             // column the base leaves first supplies the flag for all six new columns.
             var big_totalall = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "big_totalall", title = "销售金额(大类)", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 4, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
             var big_rate_all = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "big_rate_all", title = "销售占比(大类)", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 5, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
             var mid_totalall = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "mid_totalall", title = "销售金额(中类)", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 8, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
             var mid_rate_all = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "mid_rate_all", title = "销售占比(中类)", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 9, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
             var lit_totalall = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "lit_totalall", title = "销售金额(小类)", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 12, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
             var lit_rate_all = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "lit_rate_all", title = "销售占比(小类)", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 13, checkbox = "0", hidden = "0", editable = "", styler = "", operId = "" };
            
            //具有全部权限
            dynamic priceRight = operGrantService.GetPriceRights(operId);
            if (priceRight.Contains(PriceGrantType.SaleOrStockAmt))
            {
                // Columns come in amount-then-share pairs per level: orderIndex 4 and 5 for big, 8
                // and 9 for mid, 12 and 13 for lit.
                cols.Add(big_totalall);
                cols.Add(big_rate_all);
                cols.Add(mid_totalall);
                cols.Add(mid_rate_all);
                cols.Add(lit_totalall);
                cols.Add(lit_rate_all);
                // Without this return, an operator holding both the combined and the sale right
                // would get the six columns appended twice.
                return;
            }
            // This is the last check, so the stock right alone adds nothing here.
            if (priceRight.Contains(PriceGrantType.SaleAmt))
            {
                cols.Add(big_totalall);
                cols.Add(big_rate_all);
                cols.Add(mid_totalall);
                cols.Add(mid_rate_all);
                cols.Add(lit_totalall);
                cols.Add(lit_rate_all);
            }
        }
    }
}
