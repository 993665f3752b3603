/*
 * Decides which summary columns the KOQueryGrid shows by combining the operator's price rights
 * with two system settings. The quantity column depends only on the is_ko_orderqty setting. The
 * document amount depends on the price rights, and the sale amount on both the rights and the
 * is_ko_saleamt setting.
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
    public class KOQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting()
            {
                flag = "KOQueryGrid",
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
            t_sys_grid_column_setting colOrderQty = new t_sys_grid_column_setting()
            {
                flag = "KOQueryGrid",
                field = "order_qty",
                title = "商品数量",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 6,
                operId = "",
            };
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = "KOQueryGrid",
                field = "sale_amt",
                title = "售价金额",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 8,
                operId = "",
            };
            OperGrantService OGS = new OperGrantService();
            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            ISysSettingService iSysSettingService = new SysSettingService();
            // The setting is read with default "0" and counts as on only when the returned text is
            // exactly "1". order_qty is appended before any rights check, so operators with no
            // price rights still get it.
            bool isOrderQty = iSysSettingService.GetSystemValByVarId("is_ko_orderqty", "0", true).Equals("1");
            if (isOrderQty)
            {
                cols.Add(colOrderQty);
            }
            // Read once here because both the NoEditCountPrice branch and the SeeSalePrice branch
            // use it.
            bool isSaleAmt = iSysSettingService.GetSystemValByVarId("is_ko_saleamt", "0", true).Equals("1");
            // NoEditCountPrice appends sheet_amt, plus sale_amt when the setting is on, and then
            // returns.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colSheetAmt);
                if (isSaleAmt)
                {
                    cols.Add(colSaleAmt);
                }
                return;
            }
            // Example: rights {SeeSalePrice} with is_ko_saleamt = "1" append sale_amt but not
            // sheet_amt. With the setting at "0", the same rights add nothing beyond the optional
            // quantity column.
            if (priceGrants.Contains(PriceGrantType.EditCountPrice))
            {
                cols.Add(colSheetAmt);
            }
            if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
            {
                if (isSaleAmt)
                {
                    cols.Add(colSaleAmt);
                }
            }
        }
    }
}
