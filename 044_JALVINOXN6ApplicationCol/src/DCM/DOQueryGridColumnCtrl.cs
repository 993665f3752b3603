/*
 * Adds optional columns to the DO query grid, changing the caller's list in place. The delivery
 * box column and the direct-delivery sheet number column follow system parameters. The sheet
 * amount column follows the operator's price rights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Contract;
using JALVINO.XN6.Domain.Admin;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DOQueryGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// The three templates are built first; each reaches cols only through the checks below,
        /// and each is added at most once.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var sheetamt = new t_sys_grid_column_setting
            {
                flag = "DOQueryGrid",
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
            var package_list = new t_sys_grid_column_setting
            {
                flag = "DOQueryGrid",
                field = "package_list",
                title = "配送箱号",
                width = 180,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "packageNo",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 99,
                operId = ""
            };
            var zmsheetno = new t_sys_grid_column_setting
            {
                flag = "DOQueryGrid",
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
                orderIndex = 100,
                operId = ""
            };

            #region 显示配送箱号
            SysSettingService sysSetService = new SysSettingService();
            // open_delivery_box is compared with "1" using ==, and cold_chain_func using
            // "1".Equals. In both cases only the exact string "1" adds the column.
            bool yes = sysSetService.GetSystemValByVarId("open_delivery_box", "0", true) == "1" ? true : false;
            var cold_chain_func = sysSetService.GetSystemValByVarId("cold_chain_func", "0", true);
            if (yes)
            {
                cols.Add(package_list);
            }
            if ("1".Equals(cold_chain_func))
            {
                cols.Add(zmsheetno);
            }
            #endregion

            OperGrantService grantService= new OperGrantService();
            var pricetype = grantService.GetPriceRights(operId);
            // The else-if makes either PUR_PRICE or DIS_PRICE enough, and keeps sheet_amt from
            // being added twice when the operator holds both. With neither right, the amount
            // column is absent.
            if (pricetype.Contains(PriceGrantType.PUR_PRICE))
            {
               cols.Add(sheetamt);
            }
            else if (pricetype.Contains(PriceGrantType.DIS_PRICE))
            {
                cols.Add(sheetamt);
            }
        }
    }
}
