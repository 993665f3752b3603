/*
 * Extends the base grid column handling for the top stock-adjust report grid with unit price,
 * retail price and adjustment amount columns, appended after the base handling. With the All price
 * right all three are added. Otherwise BranchPriceRight opens the unit price and adjustment
 * amount, and QueryPriceWholeSalePriceRight opens the retail price, each independently.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptStockAdjustQueryTopGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling runs first, so these columns follow whatever it appended.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService OperServ = new OperGrantService();

            // The unit price reads valid_price at position 9; the retail price and adjustment
            // amount sit at 10 and 13.
            t_sys_grid_column_setting price = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryTop",
                field = "valid_price",
                title = "单价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting sale_price = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryTop",
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            t_sys_grid_column_setting sub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQueryTop",
                field = "sub_amt",
                title = "调整金额",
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
                orderIndex = 13,
                operId = ""
            };

            // Rights come from OperGrantService after the settings are built; only membership is
            // tested.
            List<JALVINO.XN6.Domain.Admin.Contract.PriceGrantType> rights = OperServ.GetPriceRights(operId);
            // Columns are appended as unit price, adjustment amount, then retail price, which is
            // not their orderIndex order of 9, 13 and 10.
            if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(price);
                cols.Add(sub_amt);
                cols.Add(sale_price);
            }
            else
            {
                // The two rights below add up: an operator holding both gets the same three
                // columns as with All.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.BranchPriceRight))//don't give branchprice rights
                {
                    cols.Add(price);
                    cols.Add(sub_amt);
                }

                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.QueryPriceWholeSalePriceRight))//don't give price rights
                {
                    cols.Add(sale_price);
                }
            }
        }
    }
}
