/*
 * Appends sales amount, gross profit and share columns to the sale price analysis grid according
 * to the operator's price rights, using the flag "RptSalePriceClass". The combined right adds all
 * five and returns. Otherwise the sale right adds the amount and amount share, and the stock right
 * adds profit, profit share and margin rate. An operator without the stock right also has any
 * kb_sale_amt column removed from the incoming list.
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
    public class RptSalePriceAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operGrantService = new OperGrantService();

            // Column orderIndex values are 3, 5, 6, 8 and 9. The columns are appended in Add
            // order, not sorted by these numbers.
            var sale_amt = new t_sys_grid_column_setting() { flag = "RptSalePriceClass", field = "sale_amt", title = "销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 3, hidden = "0", checkbox="0", styler = "", operId = "" };
            var avg_profit_amt = new t_sys_grid_column_setting() { flag = "RptSalePriceClass", field = "avg_profit_amt", title = "毛利额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", isPrint = "1", orderIndex = 5, hidden = "0", checkbox="0", styler = "", operId = "" };
            var sale_amt_rate = new t_sys_grid_column_setting() { flag = "RptSalePriceClass", field = "sale_amt_rate", title = "金额占比", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 6, hidden = "0", checkbox="0", styler = "", operId = "" };
            var avg_profit_amt_rate = new t_sys_grid_column_setting() { flag = "RptSalePriceClass", field = "avg_profit_amt_rate", title = "毛利占比", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 8, hidden = "0", checkbox="0", styler = "", operId = "" };
            var profit_rate = new t_sys_grid_column_setting() { flag = "RptSalePriceClass", field = "profit_rate", title = "毛利率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", isPrint = "1", orderIndex = 9, hidden = "0", checkbox="0", styler = "", operId = "" };
            
            dynamic priceRight = operGrantService.GetPriceRights(operId);
            //具有全部权限时
            if (priceRight.Contains(PriceGrantType.SaleOrStockAmt))
            {
                cols.Add(sale_amt);
                cols.Add(avg_profit_amt);
                cols.Add(sale_amt_rate);
                cols.Add(avg_profit_amt_rate);
                cols.Add(profit_rate);
                // The early return also skips the kb_sale_amt removal, so operators with the
                // combined right keep that column.
                return;
            }
            //只有零售权限
            if (priceRight.Contains(PriceGrantType.SaleAmt))
            {
                // Example: sale right only gives sale_amt and sale_amt_rate, and drops kb_sale_amt
                // through the else branch below.
                cols.Add(sale_amt);
                cols.Add(sale_amt_rate);
            }
            if (priceRight.Contains(PriceGrantType.StockAmt))
            {
                cols.Add(avg_profit_amt);
                cols.Add(avg_profit_amt_rate);
                cols.Add(profit_rate);
            }
            //按业务性质的销售分析，不包含库存，但是包含了扣补金额，要把扣补金额去掉
            else
            {
                // Find returns only the first column whose field matches, so only that one is
                // removed; if none matches, the list is left unchanged.
                var kb_sale_amt = cols.Find(c => c.field == "kb_sale_amt");
                if(kb_sale_amt!=null)
                   cols.Remove(kb_sale_amt);
            }
            
        }
    }
}
