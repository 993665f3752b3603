/*
 * Adds the price-difference column, price_diff, to the PCQueryGrid when the system setting
 * pc_order_price_diff is on. No price rights are checked, so operId has no effect on the result.
 */
using JALVINO.eShop.Utility;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class PCQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colPriceDiff = new t_sys_grid_column_setting()
            {
                flag = "PCQueryGrid",
                field = "price_diff",
                title = "单据差额",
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
            ISysSettingService iSysSetting = new SysSettingService();
            // The setting is read with default "0" and counts as on only when it is exactly "1".
            // Any other value leaves cols unchanged.
            bool isPriceDiff = iSysSetting.GetSystemValByVarId("pc_order_price_diff", "0", true).Equals("1");
            if (isPriceDiff)
            {
                cols.Add(colPriceDiff);
            }
        }
    }
}
