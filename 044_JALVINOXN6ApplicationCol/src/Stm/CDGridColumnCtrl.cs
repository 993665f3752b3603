/*
 * Appends the CDGrid's price columns to a column list that the caller supplies, based on one
 * operator's price rights. The rights are read once from OperGrantService. Five column definitions
 * are built with fixed layout values, and a branch on the rights decides which of them are
 * appended. NoEditCountPrice adds all five. Otherwise EditCountPrice, SeeSalePrice and SeeVipPrice
 * each unlock their own group. The list is changed in place and nothing is removed, so columns
 * already in it keep their position.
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
    public class CDGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Fills cols in place, so the caller sees the additions after return. If the rights list
        /// holds none of the four values checked below, no columns are appended.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService ogs = new OperGrantService();
            SysSettingService syss = new SysSettingService();
            // Rights are fetched before any column is built. Every later decision tests membership
            // in this one list.
            List<PriceGrantType> priceGrants = ogs.GetPriceRights(operId);
            t_sys_grid_column_setting colPurchasePrice = new t_sys_grid_column_setting()
            {
                flag = "CDGrid",
                field = "purchase_price",
                title = "进价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "span",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            };
            t_sys_grid_column_setting colOrigiSalePrice = new t_sys_grid_column_setting()
            {
                flag = "CDGrid",
                field = "orgi_s_price",
                title = "原售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "span",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            };
            // The two new-price columns are the only ones here with editable set to "1" and a
            // named editor. The original-price and purchase-price columns use the span editor and
            // leave editable empty.
            t_sys_grid_column_setting colNewSalePrice = new t_sys_grid_column_setting()
            {
                flag = "CDGrid",
                field = "new_s_price",
                title = "新售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "editorSalePrice",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "1",
                operId = "",
            }; ;
            t_sys_grid_column_setting colOrigiVipPrice = new t_sys_grid_column_setting()
            {
                flag = "CDGrid",
                field = "orgi_v_price",
                title = "原会员价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "span",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            };
            t_sys_grid_column_setting colNewVipPrice = new t_sys_grid_column_setting()
            {
                flag = "CDGrid",
                field = "new_v_price",
                title = "新会员价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "editorVipPrice",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "1",
                operId = "",
            };
            // NoEditCountPrice overrides the finer checks. When it is present, all five columns
            // are appended with orderIndex 3 to 7, and the else branch is skipped.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPurchasePrice);
                cols.Add(colOrigiSalePrice);
                cols.Add(colNewSalePrice);
                cols.Add(colOrigiVipPrice);
                cols.Add(colNewVipPrice);
            }
            else
            {
                // The three checks below are independent of each other. Example: rights
                // {EditCountPrice, SeeVipPrice} append purchase_price, orgi_v_price and
                // new_v_price, which is three columns, and leave out both sale-price columns.
                if (priceGrants.Contains(PriceGrantType.EditCountPrice))
                {
                    cols.Add(colPurchasePrice);
                }
                // The original and new sale price are added as a pair, so one never appears
                // without the other.
                if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
                {
                    cols.Add(colOrigiSalePrice);
                    cols.Add(colNewSalePrice);
                }
                if (priceGrants.Contains(PriceGrantType.SeeVipPrice))
                {
                    cols.Add(colOrigiVipPrice);
                    cols.Add(colNewVipPrice);
                }
            }            
        }
    }
}
