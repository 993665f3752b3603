/*
 * Extends the base grid column handling for the stock-adjust summary grid with outgoing, incoming
 * and total amount columns at positions 6, 8 and 10. These are the same three the class-summary
 * grid adds, but under this grid's own flag. They are appended after the base handling only if the
 * operator's price rights contain All or BranchPriceRight. Both paths add the identical three, so
 * there is never a partial set.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptStockAdjustQuerySumGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling goes first, so its changes to cols come before these columns are
            // appended.
            base.DealColumnsWithOperRights(operId, cols);


            OperGrantService OperServ = new OperGrantService();



            // The three settings differ only in field, title, width and position; sortable and
            // checkbox are empty strings rather than 0.
            t_sys_grid_column_setting Csub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQuerySum",
                field = "Csub_amt",
                title = "出库金额",
                width = 86,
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

            t_sys_grid_column_setting Rsub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQuerySum",
                field = "Rsub_amt",
                title = "入库金额",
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

            t_sys_grid_column_setting sub_amt = new t_sys_grid_column_setting()
            {
                flag = "RptStockAdjustQuerySum",
                field = "sub_amt",
                title = "汇总金额",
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
                orderIndex = 10,
                operId = ""
            };

            // One lookup per call; the list is only tested for membership.
            List<JALVINO.XN6.Domain.Admin.Contract.PriceGrantType> rights = OperServ.GetPriceRights(operId);
            if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(Csub_amt);
                cols.Add(Rsub_amt);
                cols.Add(sub_amt);
            }
            else
            {
                // Outside All, BranchPriceRight alone opens the amounts; without it, this class
                // adds no money columns to the grid.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.BranchPriceRight))//don't give branchprice rights
                {
                    cols.Add(Csub_amt);
                    cols.Add(Rsub_amt);
                    cols.Add(sub_amt);
                }
            }
        }
    }
}
