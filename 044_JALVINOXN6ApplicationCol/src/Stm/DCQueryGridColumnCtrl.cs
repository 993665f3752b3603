/*
 * Decides whether the DCQueryGrid gets its document-amount column, sheet_amt, based on the
 * operator's price rights. The column is appended when the rights list holds NoEditCountPrice or
 * EditCountPrice. With neither, the list is left unchanged.
 */
using JALVINO.eShop.Utility;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class DCQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting()
            {
                flag = "DCQueryGrid",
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
                operId = "",
            };
            OperGrantService OGS = new OperGrantService();
            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            // Both branches add the same column. Because the first branch returns, an operator
            // holding both rights still gets sheet_amt only once per call.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colSheetAmt);
                return;
            }
            if (priceGrants.Contains(PriceGrantType.EditCountPrice))
            {
                cols.Add(colSheetAmt);
            }
        }
    }
}
