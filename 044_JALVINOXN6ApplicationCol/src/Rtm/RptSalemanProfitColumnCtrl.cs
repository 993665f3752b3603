/*
 * Adds the sale amount, profit and profit rate columns of the RptSalemanProfit grid according to
 * the operator's price rights. Rights are tested as an else-if chain from Cost to Amt to
 * OnlyNetAmt, so only the first matching level decides which columns are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSalemanProfitColumnCtrl:IGridColumnCtrl
    {
        #region IGridColumnCtrl 成员

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // These three settings have empty sortable and checkbox values, unlike the "0" or "1"
            // used by most grids here; orderIndex runs 5, 6, 7.
            var sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptSalemanProfit",
                field = "sale_amt",
                title = "销售金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };

            var sale_profit = new t_sys_grid_column_setting
            {
                flag = "RptSalemanProfit",
                field = "sale_profit",
                title = "毛利",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            var avg_pre = new t_sys_grid_column_setting
            {
                flag = "RptSalemanProfit",
                field = "avg_pre",
                title = "毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };

            var img = new OperGrantService();

            var flags = img.GetPriceRights(operId);

            // Cost gives all three columns, Amt gives only sale_amt, and OnlyNetAmt gives
            // sale_profit and avg_pre. For flags {Amt, OnlyNetAmt} the chain stops at Amt, so the
            // profit columns are not added. With none of the three rights, cols is unchanged.
            if (flags.Contains(PriceGrantType.Cost) == true)
            {
                cols.Add(sale_amt);
                cols.Add(sale_profit);
                cols.Add(avg_pre);
            }
            else if(flags.Contains(PriceGrantType.Amt) == true)
            {
                cols.Add(sale_amt);
            }
            else if(flags.Contains(PriceGrantType.OnlyNetAmt) == true)
            {
                cols.Add(sale_profit);
                cols.Add(avg_pre);
            }
        }

        #endregion
    }
}
