/*
 * Appends retail, member and PLUS price columns to the PLGrid grid after the base pass, chosen by
 * the operator's price grants. The three columns are built up front and the grant list is fetched
 * once. The columns are then added either all together, or in two groups: the retail price alone,
 * and the member price paired with the PLUS price.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class PLGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols) {
            // The base handling runs before the price columns exist, so it only sees the columns
            // supplied by the caller.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrantService = new OperGrantService();

            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
            {
                flag = "PLGrid",
                field = "sale_price",
                title = "零售价",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };

            // This is the only editable column of the three. The retail and member prices share a
            // display editor and are not marked editable.
            t_sys_grid_column_setting colPlusPrice = new t_sys_grid_column_setting
            {
                flag = "PLGrid",
                field = "plus_price",
                title = "PLUS价",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edPlusPriceNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                editable = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };

            // All three columns share orderIndex 15, so the index alone does not rank them against
            // one another.
            t_sys_grid_column_setting vipPrice = new t_sys_grid_column_setting
            {
                flag = "PLGrid",
                field = "vip_price",
                title = "会员价",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };

            // With G, all three columns are added in the order retail, member, PLUS. Otherwise L
            // and P are checked independently, so an operator holding only P sees the member and
            // PLUS prices but not the retail price.
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);
            if (priceGrantTypes.Contains(PriceGrantType.G)) {//进货、零售全部有权限
                cols.Add(colSalePrice);
                cols.Add(vipPrice);
                cols.Add(colPlusPrice);
            } else {//否则，检测单个权限
                if (priceGrantTypes.Contains(PriceGrantType.L)) {//零售相关
                    cols.Add(colSalePrice);
                }
                if (priceGrantTypes.Contains(PriceGrantType.P)) {//Plus价相关
                    cols.Add(vipPrice);
                    cols.Add(colPlusPrice);
                }
            }
        }
    }
}
