/*
 * Appends optional columns to the stock-count query grid (CRQueryGrid) in the caller's list. The
 * item and quantity columns depend on the CRQuery_Inventory setting, and the typed-in total column
 * depends on crorder_show_sum. The sheet amount column depends on the operator's price grants.
 * Nothing is removed from cols; every column here is only appended.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class CRQueryGridColumnCtrl : IGridColumnCtrl
    {

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            #region CRQueryGrid 盘点查询
            // All seven settings are built on every call even if they go unused. Sheet amount has
            // orderIndex 4, the item and quantity columns have 15 to 19, and the sum column has
            // 20.
            t_sys_grid_column_setting sheet_amt = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "sheet_amt", title = "单据金额", width = 93, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting item_no = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "item_no", title = "商品编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting item_name = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "item_name", title = "商品名称", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting real_qty = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "real_qty", title = "盘点数量", width = 75, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting check_qty = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "check_qty", title = "盘点总数量", width = 75, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting balance_qty = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "balance_qty", title = "差异数量", width = 75, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting sum = new t_sys_grid_column_setting() { flag = "CRQueryGrid", field = "sum", title = "录入总数量", width = 75, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, operId = "" };

            SysSettingService srv = new SysSettingService();
            // The five detail columns are added together, and only when CRQuery_Inventory reads
            // exactly "1"; when the setting is unset, the default "0" keeps them off.
            var show = srv.GetSystemValByVarId("CRQuery_Inventory", "0",true) == "1";
            if (show)
            {
                cols.Add(item_no);
                cols.Add(item_name);
                cols.Add(real_qty);
                cols.Add(check_qty);
                cols.Add(balance_qty);
            }

           
            // The sum column is checked independently of the inventory setting, so it can appear
            // without the item and quantity columns.
            bool IsCrOrderShowSum = srv.GetSystemValByVarId("crorder_show_sum", "0", true) == "1";//是否显示录入总数量
            if (IsCrOrderShowSum)
            {
                cols.Add(sum);
            }
            #endregion
            #region 价格权限

            var srv1 = new OperGrantService();
            var grantTypes = srv1.GetPriceRights(operId);

            // With All, the sheet amount is added and the method returns, so the RetailPrice check
            // below cannot add it a second time. An operator holding neither All nor RetailPrice
            // never gets sheet_amt.
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(sheet_amt);
                return;
            }

            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice))
            {
                cols.Add(sheet_amt);
            }
            #endregion
        }
    }
}
