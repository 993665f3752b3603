/*
 * Adds cost-price and sale-price amount columns to the item stocktake analysis grid, according to
 * the operator's price rights. After the base handling, it copies the grid flag from the first
 * existing column into six new settings. It then fetches the rights once from OperGrantService and
 * appends only the permitted columns to the caller's list in place.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptPDSheetAnalysisItemGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// cols must still hold at least one entry after the base call. The first setting reads
        /// cols[0].flag, so an empty list throws ArgumentOutOfRangeException before any right is
        /// checked.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call runs before cols[0] is read, so the flag is taken from whatever first
            // element the base leaves in the list.
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created per call, used only for the rights lookup.
            var ops = new OperGrantService();

            // The flag is copied from the list instead of being fixed, so the new columns carry
            // the same flag as the grid they join. The other attributes are literal.
            var t_in_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "in_amt",
                title = "盈亏金额（成本价）",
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
                orderIndex = 12,
                operId = "",
            };

            var t_sale_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "sale_amt",
                title = "盈亏金额（售价）",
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
                orderIndex = 13,
                operId = "",
            };

            var t_salePrice = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "salePrice",
                title = "盘点金额（售价）",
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
                orderIndex = 15,
                operId = "",
            };

            var t_inPrice = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "inPrice",
                title = "盘点金额（成本价）",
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
                orderIndex = 14,
                operId = "",
            };

            // The cost-price stock amount column is 140 wide. The others are 120.
            var t_stock_in_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "stock_in_amt",
                title = "系统库存金额（成本价）",
                width = 140,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };

            var t_stock_sale_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "stock_sale_amt",
                title = "系统库存金额（售价）",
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
                orderIndex = 15,
                operId = "",
            };

            // Rights are fetched once and tested with Contains, so ALL, IN and SALE may be present
            // together.
            var ms_ops = ops.GetPriceRights(operId);
            // ALL appends all six columns and skips the IN and SALE tests, so nothing is
            // duplicated.
            if (ms_ops.Contains(PriceGrantType.ALL))
            {
                cols.Add(t_in_amt);
                cols.Add(t_sale_amt);
                cols.Add(t_salePrice);
                cols.Add(t_inPrice);
                cols.Add(t_stock_in_amt);
                cols.Add(t_stock_sale_amt);
            }
            else
            {
                // IN appends the three cost-side columns: profit/loss, counted amount and system
                // stock amount, all at cost price.
                if (ms_ops.Contains(PriceGrantType.IN))
                {
                    cols.Add(t_in_amt);
                    cols.Add(t_inPrice);
                    cols.Add(t_stock_in_amt);
                }
                // SALE appends the three matching sale-price columns. With both rights all six are
                // added, cost columns first; with neither, the list is unchanged.
                if (ms_ops.Contains(PriceGrantType.SALE))
                {
                    cols.Add(t_sale_amt);
                    cols.Add(t_salePrice);
                    cols.Add(t_stock_sale_amt);
                }
            }




        }

    }
}
