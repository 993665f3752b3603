/*
 * Appends sale and cost money columns to a branch profit report grid, based on the operator's
 * price rights. DealColumnsWithOperRights runs the base handling, builds four columns whose flag
 * is the fixed literal "RptProfitAnalysisNewBranch", fetches the rights and adds the allowed
 * columns to the caller's list in place. Because the flag is a literal, this method never indexes
 * into cols. It consults no system settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Exceptions;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisNewBranchGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place. List order follows the Add calls, not the orderIndex values 8, 9,
        /// 12 and 13.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService opergrantsrv = new OperGrantService();
            
            t_sys_grid_column_setting saleamt = new t_sys_grid_column_setting() {
                flag = "RptProfitAnalysisNewBranch",
                field = "so_amt",
                title = "销售金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            // The sale amount excluding tax (field not_tax_inPrice) is sortable. It is tied to the
            // sale-price right, not the cost right.
            t_sys_grid_column_setting notax = new t_sys_grid_column_setting()
            {
                flag = "RptProfitAnalysisNewBranch",
                field = "not_tax_inPrice",
                title = "不含税销售金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId=""
            };
            t_sys_grid_column_setting costamt = new t_sys_grid_column_setting()
            {
                flag = "RptProfitAnalysisNewBranch",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId=""
            };

            // The only column here with editable set to "1".
            t_sys_grid_column_setting profit = new t_sys_grid_column_setting()
            {
                flag = "RptProfitAnalysisNewBranch",
                field = "avg_profit_amt",
                title = "毛利",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId=""
            };
           
            // Fetched once and checked only with Contains.
            List<PriceGrantType> rights = opergrantsrv.GetPriceRights(operId);

            // All adds all four columns. An operator with both CanSee_SalePrice and
            // CanSee_CostPrice but not All gets the same four, ordered sale amount, amount
            // excluding tax, cost, profit. An operator with neither gets none.
            if (rights.Contains(PriceGrantType.All))
            {
                cols.Add(saleamt);
                cols.Add(costamt); 
                cols.Add(profit);
                cols.Add(notax);
            }
            else
            {
                if (rights.Contains(PriceGrantType.CanSee_SalePrice))
                {
                    cols.Add(saleamt);
                    cols.Add(notax);
                }
                // Independent of the sale check. The two branches add disjoint pairs, so no column
                // is added twice.
                if (rights.Contains(PriceGrantType.CanSee_CostPrice))
                {
                    cols.Add(costamt);
                    cols.Add(profit);
                }
            }
            
        }
    }
}
