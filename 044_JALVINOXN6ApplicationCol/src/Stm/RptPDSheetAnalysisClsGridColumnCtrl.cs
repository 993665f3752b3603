/*
 * Appends cost-price and sale-price amount columns to the category stocktake analysis grid,
 * filtered by the operator's price rights. The base class handles the list first. The override
 * then builds six column settings, looks up the operator's rights once through OperGrantService,
 * and appends the permitted columns to the same list. Nothing is removed, and the list is changed
 * in place.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptPDSheetAnalysisClsGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// The caller's list is the output. If the operator holds no recognised price right, only
        /// the base processing applies to it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call must come before the appends so that it works only on the columns
            // passed in.
            base.DealColumnsWithOperRights(operId, cols);

            // A new service instance is created per call, and only its rights lookup is used.
            var ops = new OperGrantService();

            // This is the cost-price profit/loss column. All six settings share the flag, width
            // 120, right alignment, a centred header and the "amount" formatter. They differ in
            // field, title and orderIndex.
            var t_in_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisCls",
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
                flag = "RptPDSheetAnalysisCls",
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
                flag = "RptPDSheetAnalysisCls",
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
                flag = "RptPDSheetAnalysisCls",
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
            var t_notaxinPrice = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisCls",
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
                operId = "",
            };
            // This tax amount column has orderIndex 18, so the values built here run 12 to 16 and
            // then 18.
            var t_purchase_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisCls",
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
                operId = "",
            };

            // Rights are read once and tested with Contains, so any combination of ALL, IN and
            // SALE is possible.
            var ms_ops = ops.GetPriceRights(operId);
            // ALL appends all six columns and bypasses the IN and SALE tests, which prevents
            // duplicates.
            if (ms_ops.Contains(PriceGrantType.ALL))
            {

                cols.Add(t_in_amt);
                cols.Add(t_sale_amt);
                cols.Add(t_salePrice);
                cols.Add(t_inPrice);
                cols.Add(t_notaxinPrice);
                cols.Add(t_purchase_tax_amt);

            }
            else
            {
                // IN appends the four cost-side columns: profit/loss at cost, counted amount at
                // cost, the tax-exclusive amount and the tax amount.
                if (ms_ops.Contains(PriceGrantType.IN))
                {
                    cols.Add(t_in_amt);
                    cols.Add(t_inPrice);
                    cols.Add(t_notaxinPrice);
                    cols.Add(t_purchase_tax_amt);
                }
                // SALE appends the two sale-price columns. With both IN and SALE all six columns
                // end up in the list, with cost columns ahead of sale columns; with neither,
                // nothing is added.
                if (ms_ops.Contains(PriceGrantType.SALE))
                {
                    cols.Add(t_sale_amt);
                    cols.Add(t_salePrice);
                }
            }



        }

    }
}
