/*
 * Adds one sortable "sheet_amt" document-amount column to the "TYQueryGrid" list when the operator
 * holds ContainAmt or ContainAmtNoTax. The class implements IGridColumnCtrl directly, with no base
 * class, so no other columns are added before it.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TYQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting()
            {
                flag = "TYQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 93,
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
                operId = ""
            };

            var operGrant = new OperGrantService();
            var priceRights = operGrant.GetPriceRights(operId);
            // Both branches add the same column object. The else-if means an operator holding both
            // rights still gets it only once. With neither right, cols is returned unchanged.
            if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.ContainAmt))
            {
                cols.Add(sub_amt_col);
            }
            else if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.ContainAmtNoTax))
            {
                cols.Add(sub_amt_col);
            }
        }
    }
}
