/*
 * Adds the stocktake amount and profit/loss amount columns, at cost price and at sale price, to
 * the supplier analysis grid, filtered by the operator's price rights. The base class handles the
 * list first. The override then builds four settings, fetches the rights once via
 * OperGrantService, and appends the allowed columns to the caller's list in place.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptPDSheetAnalysisSupplierGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// The incoming list is extended, never replaced. Without ALL, IN or SALE it stays as the
        /// base call left it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call precedes the appends, so the base logic never sees the price columns
            // added here.
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created per call and used only to read the operator's
            // price rights.
            var ops = new OperGrantService();

            // The cost-price columns are 150 wide and the sale-price ones 130. The orderIndex
            // values are 5, 7, 11 and 12.
            var t_check_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisSupplier",
                field = "check_amt",
                title = "盘点金额(成本价)",
                width = 150,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };

            var t_check_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisSupplier",
                field = "check_sale_amt",
                title = "盘点金额(售价)",
                width = 130,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };

            var t_balance_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisSupplier",
                field = "balance_amt",
                title = "盈亏金额(成本价)",
                width = 150,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };

            var t_balance_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisSupplier",
                field = "balance_sale_amt",
                title = "盈亏金额(售价)",
                width = 130,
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

            // Rights come back as a collection checked by membership, so more than one right can
            // apply at once.
            var ms_ops = ops.GetPriceRights(operId);
            // ALL appends all four columns and skips the IN and SALE checks, so no column appears
            // twice.
            if (ms_ops.Contains(PriceGrantType.ALL))
            {

                cols.Add(t_check_amt);
                cols.Add(t_check_sale_amt);
                cols.Add(t_balance_amt);
                cols.Add(t_balance_sale_amt);

            }
            else
            {
                // IN adds the cost-price stocktake and profit/loss amounts. If SALE is also held,
                // the sale-price pair follows, giving all four columns with the cost pair first.
                if (ms_ops.Contains(PriceGrantType.IN))
                {

                    cols.Add(t_check_amt);
                    cols.Add(t_balance_amt);

                }
                // SALE alone adds just check_sale_amt and balance_sale_amt.
                if (ms_ops.Contains(PriceGrantType.SALE))
                {

                    cols.Add(t_check_sale_amt);
                    cols.Add(t_balance_sale_amt);
                }
            }




        }

    }
}
