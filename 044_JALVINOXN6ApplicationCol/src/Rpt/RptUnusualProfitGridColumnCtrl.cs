/*
 * Adds sales, cost, profit and profit rate columns to an unusual-profit grid according to price
 * grants. Every column's flag is fixed to RptUnusualProfit instead of copied from cols[0], so this
 * method's own code never reads cols[0] before appending. MANAGE_ALL gets all four columns;
 * otherwise VIEW_INCOME and VIEW_COST each add their own group.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptUnusualProfitGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before any column is appended, so the base handling sees only the incoming
            // list.
            base.DealColumnsWithOperRights(operId, cols);
            var oGrant = new OperGrantService();
            #region 化列

            // The sales amount sits at order index 8 and is shown to VIEW_INCOME or MANAGE_ALL
            // holders.
            var col_so_amt = new t_sys_grid_column_setting()
            {
                flag = "RptUnusualProfit",
                field = "so_amt",
                title = "销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };


            // Cost, profit and rate (indexes 9 to 11) form the group gated by VIEW_COST.
            var col_avg_cost_amt = new t_sys_grid_column_setting()
            {
                flag = "RptUnusualProfit",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };

            var col_avg_profit_amt = new t_sys_grid_column_setting()
           {
               flag = "RptUnusualProfit",
               field = "avg_profit_amt",
               title = "毛利",
               width = 110,
               align = "right",
               halign = "center",
               formatter = "amount",
               editor = "",
               sortable = "1",
               hidden = "0",
               checkbox = "0",
               isPrint = "1",
               styler = "",
               orderIndex = 10,
               operId = ""
           };

            // This column is narrower than the amount columns (90 instead of 110) and is formatted
            // as a percent.
            var col_avg_rate = new t_sys_grid_column_setting()
            {
                flag = "RptUnusualProfit",
                field = "avg_rate",
                title = "毛利率",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            #endregion


            List<PriceGrantType> priceGrants = oGrant.GetPriceRights(operId);

            // With MANAGE_ALL, all four columns are added in index order 8 to 11, whatever other
            // grants exist.
            if (priceGrants.Contains(PriceGrantType.MANAGE_ALL))        // 管理全场权限
            {
                cols.Add(col_so_amt);
                cols.Add(col_avg_cost_amt);
                cols.Add(col_avg_profit_amt);
                cols.Add(col_avg_rate);
            }
            else
            {
                // Outside MANAGE_ALL the two checks are independent. Example: VIEW_COST alone adds
                // indexes 9, 10 and 11 but not the sales amount at 8; VIEW_INCOME alone adds only
                // index 8; neither grant adds nothing.
                if (priceGrants.Contains(PriceGrantType.VIEW_INCOME))    // 添加售价金额权限
                {
                    cols.Add(col_so_amt);
                }

                if (priceGrants.Contains(PriceGrantType.VIEW_COST))    // 添加成本金额权限
                {
                    cols.Add(col_avg_cost_amt);
                    cols.Add(col_avg_profit_amt);
                    cols.Add(col_avg_rate);
                }
            }

        }

    }
}
