/*
 * Adds money columns and a salesperson column to a point-of-sale profit summary grid, based on the
 * operator's price rights. DealColumnsWithOperRights runs the base handling, builds eight columns
 * whose flag is the fixed literal "RptProfitAnalysisPosSum", fetches the rights and appends the
 * allowed columns to the caller's list in place. Because the flag is a literal, cols is never
 * indexed. The salesperson column is shared by both rights branches, and a Contains check keeps it
 * from being added twice.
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
    public class RptProfitAnalysisPosSumGridColumnCtrl : BaseGridColumnCtrl 
    {
        private ISysSettingService _sysSetSrv;
        public RptProfitAnalysisPosSumGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        /// <summary>
        /// Mutates cols in place. List order follows the Add calls, while each column carries its
        /// own orderIndex from 4 to 11.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService opergrantsrv = new OperGrantService();

            // These definitions set checkbox to "0" and sortable to "1" on every column. None of
            // them is marked editable.
            t_sys_grid_column_setting saleamt = new t_sys_grid_column_setting()
            {
                flag = "RptProfitAnalysisPosSum",
                field = "sale_amt",
                title = "销售额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            t_sys_grid_column_setting costamt = new t_sys_grid_column_setting()
            {
                flag = "RptProfitAnalysisPosSum",
                field = "cost_amt",
                title = "成本额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId=""
            };

            t_sys_grid_column_setting profit = new t_sys_grid_column_setting()
            {
                flag = "RptProfitAnalysisPosSum",
                field = "profit_Amt",
                title = "毛利额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId=""
            };
            // The gift voucher and points payment amounts are tied to the sale-price right, not
            // the cost right.
            t_sys_grid_column_setting lqAmt = new t_sys_grid_column_setting()
           {
               flag = "RptProfitAnalysisPosSum",
               field = "lq_amt",
               title = "礼券付款金额",
               width = 90,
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
            t_sys_grid_column_setting vipAmt = new t_sys_grid_column_setting()
           {
               flag = "RptProfitAnalysisPosSum",
               field = "vip_amt",
               title = "积分付款金额",
               width = 90,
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
            // The columns for sale amount and profit after voucher and points deductions are
            // wider, at 130 and 120, than the 90 used elsewhere.
            t_sys_grid_column_setting nolqSaleamt = new t_sys_grid_column_setting()
           {
               flag = "RptProfitAnalysisPosSum",
               field = "nolq_sale_amt",
               title = "扣除礼券积分后销售额",
               width = 130,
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
            t_sys_grid_column_setting nolqProfit = new t_sys_grid_column_setting()
           {
               flag = "RptProfitAnalysisPosSum",
               field = "nolq_profit_Amt",
               title = "扣除礼券积分后毛利",
               width = 120,
               align = "right",
               halign = "center",
               formatter = "amount",
               editor = "",
               sortable = "1",
               hidden = "0",
               checkbox = "0",
               isPrint = "1",
               styler = "",
               orderIndex = 11,
               operId = ""
           };
            // The salesperson column holds no money figure, yet it is added only through the
            // rights branches. An operator with no price rights therefore does not get it. It has
            // orderIndex 4 but is added last in each branch.
            t_sys_grid_column_setting saleName = new t_sys_grid_column_setting()
           {
               flag = "RptProfitAnalysisPosSum",
               field = "sale_name",
               title = "营业员",
               width = 90,
               align = "left",
               halign = "center",
               formatter = "",
               editor = "",
               sortable = "1",
               hidden = "0",
               checkbox = "0",
               isPrint = "1",
               styler = "",
               orderIndex = 4,
               editable="",
               operId = ""
           };

            // Fetched once and checked only with Contains.
            List<PriceGrantType> rights = opergrantsrv.GetPriceRights(operId);

            // All adds all eight columns and skips the separate checks. An operator with no
            // relevant right gets none of them.
            if (rights.Contains(PriceGrantType.All))
            {
                cols.Add(saleamt);
                cols.Add(costamt);
                cols.Add(profit);
                cols.Add(lqAmt);
                cols.Add(vipAmt);
                cols.Add(nolqSaleamt);
                cols.Add(nolqProfit);
                cols.Add(saleName);
                
            }
            else
            {
                // Sale rights add the sale-side amounts and the salesperson column.
                if (rights.Contains(PriceGrantType.CanSee_SalePrice))
                {
                    cols.Add(saleamt);
                    cols.Add(lqAmt);
                    cols.Add(vipAmt);
                    cols.Add(nolqSaleamt);
                    cols.Add(saleName);
                }
                // Independent of the sale check. Cost rights add cost, profit and profit after
                // deductions, then the salesperson column if it is still missing.
                if (rights.Contains(PriceGrantType.CanSee_CostPrice))
                {
                    cols.Add(costamt);
                    cols.Add(profit);
                    cols.Add(nolqProfit);
                    // Finds the same saleName instance if the sale branch already added it.
                    // Example: an operator with both rights but not All gets 5 + 3 = 8 columns,
                    // the same set as with All, with the salesperson column listed once.
                    if (!cols.Contains(saleName))
                        cols.Add(saleName);
                }
            }
            
        }
    }
}
