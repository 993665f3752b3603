/*
 * Decides whether the OOQueryGrid shows its document-amount column, sheet_amt. It is appended when
 * the operator's price rights include NoEditCountPrice or EditCountPrice, and the list is left as
 * it was otherwise.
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
    public class OOQueryGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Each call builds a new column object and a new OperGrantService, so calls share no
        /// state.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting()
            {
                flag = "OOQueryGrid",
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
            // Returning after the first add means an operator who holds both rights still gets
            // sheet_amt only once.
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
