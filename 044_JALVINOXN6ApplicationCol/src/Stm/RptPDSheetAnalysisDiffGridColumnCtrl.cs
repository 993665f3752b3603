/*
 * Adds price-dependent columns to the stocktake difference grid, based on the operator's price
 * rights. There are unit-price columns, plus for both cost price and sale price a counted amount,
 * a recount amount and a difference amount. The base class processes the list first. The override
 * then builds eight settings, fetches the rights once from OperGrantService, and appends the
 * permitted columns to the caller's list in place.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptPDSheetAnalysisDiffGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// cols is both input and output. An operator with no matching right gets back the list as
        /// the base call left it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This runs first, so the base logic handles only the incoming columns and not the
            // ones appended here.
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created per call and used only to read price rights.
            var ops = new OperGrantService();

            // The two unit-price columns use the "price" formatter. The six amount columns after
            // them use "amount".
            var t_in_price = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "in_price",
                title = "进价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };

            var t_sale_price = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "sale_price",
                title = "零售价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",
            };

            // The cost-side amount columns carry orderIndex 18 to 20, and the sale-side ones carry
            // 21 to 23.
            var t_real_in_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "real_in_amt",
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
                orderIndex = 18,
                operId = "",
            };

            var t_f_in_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "f_in_amt",
                title = "复盘金额（成本价）",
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
                orderIndex = 19,
                operId = "",
            };

            var t_diff_in_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "diff_in_amt",
                title = "差异金额（成本价）",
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
                orderIndex = 20,
                operId = "",
            };

            var t_real_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "real_sale_amt",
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
                orderIndex = 21,
                operId = "",
            };

            var t_f_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "f_sale_amt",
                title = "复盘金额（售价）",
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
                orderIndex = 22,
                operId = "",
            };

            var t_diff_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDiff",
                field = "diff_sale_amt",
                title = "差异金额（售价）",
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
                orderIndex = 23,
                operId = "",
            };

            // Rights are fetched once and checked by membership, so one operator may hold several
            // at once.
            var ms_ops = ops.GetPriceRights(operId);
            // ALL appends all eight columns and skips the IN and SALE checks, so no column is
            // added twice.
            if (ms_ops.Contains(PriceGrantType.ALL))
            {
                cols.Add(t_in_price);
                cols.Add(t_sale_price);
                cols.Add(t_real_in_amt);
                cols.Add(t_f_in_amt);
                cols.Add(t_diff_in_amt);
                cols.Add(t_real_sale_amt);
                cols.Add(t_f_sale_amt);
                cols.Add(t_diff_sale_amt);
            }
            else
            {
                // Without ALL, each right is checked independently. For example, IN alone yields
                // in_price (16), real_in_amt (18), f_in_amt (19) and diff_in_amt (20), which
                // leaves a gap at 17 where sale_price would be.
                if (ms_ops.Contains(PriceGrantType.IN))
                {
                    cols.Add(t_in_price);
                    cols.Add(t_real_in_amt);
                    cols.Add(t_f_in_amt);
                    cols.Add(t_diff_in_amt);
                }
                // SALE appends sale_price and the three sale-side amounts. With both IN and SALE
                // the same eight columns as ALL result, but sale_price moves in list order from
                // second to fifth. With neither right, nothing is appended.
                if (ms_ops.Contains(PriceGrantType.SALE))
                {
                    cols.Add(t_sale_price);
                    cols.Add(t_real_sale_amt);
                    cols.Add(t_f_sale_amt);
                    cols.Add(t_diff_sale_amt);
                }
            }




        }

    }
}
