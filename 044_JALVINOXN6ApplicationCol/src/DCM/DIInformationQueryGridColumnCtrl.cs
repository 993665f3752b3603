/*
 * Adds a sheet-amount column to the DI information query grid when the operator's price rights
 * allow it, changing the caller's list in place.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.DCM
{
    public class DIInformationQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols)
        {
            var colSheetAmt = new t_sys_grid_column_setting
            {
                flag = "DIInformationQuery",
                field = "sheet_amt",
                title = "单据金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",

                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = "",
            };

            var operService = new OperGrantService();
            // The column is added once if the operator has cost price right, or has both in price
            // and sale price rights. Either of the latter alone, or no rights, leaves the list
            // unchanged.
            var priceRights = operService.GetPriceRights(operId);
             if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.costPriceRight))
            {
                cols.Add(colSheetAmt);
            }
            else if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.inPriceRight)
                  && priceRights.Contains(Domain.Admin.Contract.PriceGrantType.salePriceRight))
            {
                cols.Add(colSheetAmt);
            }
        }
    }
}
