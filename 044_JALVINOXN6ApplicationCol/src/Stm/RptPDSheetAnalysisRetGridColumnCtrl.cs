/*
 * Adds a sale-price column and a stocktake amount column to the grid, but only for operators whose
 * price rights include ALL or SALE. The base class processes the list first. Then the two settings
 * are built, rights are fetched once from OperGrantService, and the list is extended in place.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptPDSheetAnalysisRetGridColumnCtrl : BaseGridColumnCtrl
    {

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This runs before the appends, so the base logic works only on the columns passed in.
            base.DealColumnsWithOperRights(operId, cols);

            var ops = new OperGrantService();

            var t_sale_price = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDet",
                field = "sale_price",
                title = "售价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };

            var t_check_amt = new t_sys_grid_column_setting
            {
                flag = "RptPDSheetAnalysisDet",
                field = "check_amt",
                title = "盘点金额",
                width = 90,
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


            // Rights are read once; only ALL and SALE are looked at here.
            var ms_ops = ops.GetPriceRights(operId);
            // ALL adds both columns and skips the SALE check, so neither column is added twice.
            if (ms_ops.Contains(PriceGrantType.ALL))
            {

                cols.Add(t_sale_price);
                cols.Add(t_check_amt);

            }
            else
            {


                // IN is not tested, so an operator with only IN rights gets no columns from this
                // method.
                if (ms_ops.Contains(PriceGrantType.SALE))
                {

                    cols.Add(t_sale_price);
                    cols.Add(t_check_amt);
                }
            }




        }

    }
}
