/*
 * Adds the price-dependent amount columns to the branch stocktake analysis grid, depending on what
 * price rights the operator holds. The override first lets the base class process the incoming
 * list. It then builds seven column settings and asks OperGrantService once for the operator's
 * price rights. Finally it appends only the columns those rights allow. The caller's list is
 * extended in place; nothing is removed or returned.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptPDSheetAnalysisBranchGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// The list passed in is modified directly. An operator who holds none of ALL, IN or SALE
        /// gets the list back exactly as the base call left it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This runs before any append, so the base logic sees only the incoming columns and
            // never the price columns added below.
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created on every call, and only GetPriceRights is used
            // from it.
            var ops = new OperGrantService();

            // This is the cost-price profit/loss column. All seven settings share the same flag,
            // width 120, right-aligned cells, a centred header and string-coded switches such as
            // sortable "1" and hidden "0". They differ only in field, title, formatter and
            // orderIndex.
            var t_in_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisBranch",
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
                flag = "RptPDSheetAnalysisBranch",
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
                flag = "RptPDSheetAnalysisBranch",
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
                operId = ""
            };

            var t_inPrice = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisBranch",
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
                operId = ""
            };
            var t_notaxinPrice = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisBranch",
                field = "not_tax_inPrice",
                title = "不含税进价盘点金额",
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
                orderIndex = 16,
                operId = ""
            };
            // The tax rate column is the only one here that uses the "rate" formatter; all the
            // others use "amount".
            var t_purchase_tax = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisBranch",
                field = "purchase_tax",
                title = "税率",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            var t_purchase_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisBranch",
                field = "purchase_tax_amt",
                title = "税额",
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
                operId = ""
            };


            // Rights are fetched once and tested by membership, so one operator can hold ALL, IN
            // and SALE together.
            var ms_ops = ops.GetPriceRights(operId);
            // ALL short-circuits the checks: all seven columns are added and IN and SALE are never
            // tested, so no column is appended twice.
            if (ms_ops.Contains(PriceGrantType.ALL))
            {
                cols.Add(t_in_amt);
                cols.Add(t_sale_amt);
                cols.Add(t_salePrice);
                cols.Add(t_inPrice);
                cols.Add(t_notaxinPrice);
                cols.Add(t_purchase_tax);
                cols.Add(t_purchase_tax_amt);
            }
            else
            {
                // Without ALL, IN and SALE are tested independently. IN brings the five cost-side
                // columns, including tax rate and tax amount. Holding both IN and SALE appends the
                // same seven columns as ALL, but in a different list order: in_amt, inPrice,
                // not_tax_inPrice, purchase_tax, purchase_tax_amt, then sale_amt, salePrice. The
                // orderIndex values (12 to 18) stay the same either way.
                if (ms_ops.Contains(PriceGrantType.IN))
                {
                    cols.Add(t_in_amt);
                    cols.Add(t_inPrice);
                    cols.Add(t_notaxinPrice);
                    cols.Add(t_purchase_tax);
                    cols.Add(t_purchase_tax_amt);
                }
                // SALE adds only the two sale-price columns. With neither IN nor SALE, nothing is
                // appended.
                if (ms_ops.Contains(PriceGrantType.SALE))
                {
                    cols.Add(t_sale_amt);
                    cols.Add(t_salePrice);
                }
            }



        }

    }
}
