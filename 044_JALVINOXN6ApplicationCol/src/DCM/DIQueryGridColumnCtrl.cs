/*
 * Appends optional columns to the DI query grid. It adds the direct-delivery sheet number when the
 * cold_chain_func setting is "1", and the sheet amount when the operator's price rights allow it.
 * The two checks are independent. Their columns go into the caller's list in that order.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.DCM
{
    //采购进货单查询
    public class DIQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols)
        {
            var colSheetAmt = new t_sys_grid_column_setting
            {
                flag = "DIQueryGrid",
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

            var colZmSheetNo = new t_sys_grid_column_setting
            {
                flag = "DIQueryGrid",
                field = "zm_sheet_no",
                title = "直配单号",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = "",
            };

            var operService = new OperGrantService();
            var sysSetting = new SysSettingService();

            //是否启用冷链功能
            var warranty_unit = sysSetting.GetSystemValByVarId("cold_chain_func", "0", true);
            var priceRights = operService.GetPriceRights(operId);

            // "1".Equals returns false for a null value, so a missing setting leaves the column
            // out instead of throwing.
            if ("1".Equals(warranty_unit))
            {
                cols.Add(colZmSheetNo);
            }

            // Same rule as the information query grid: cost price right, or in price and sale
            // price rights together. For example, an operator with only salePriceRight sees no
            // sheet amount.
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
