/*
 * Adds the DCGrid's price columns to a column list after the base class has processed it, based on
 * the operator's price rights. Three columns are built: unit price, line amount and retail price.
 * They are appended according to the rights the operator holds, with NoEditCountPrice granting all
 * three and ending the method early.
 */
namespace JALVINO.XN6.Application.Col.Stm
{
    using JALVINO.eShop.Utility;
    using JALVINO.XN6.Domain.Admin.Contract;
    using JALVINO.XN6.Domain.Admin.Implement;
    using JALVINO.XN6.Entity;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class DCGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base implementation runs first, so anything it appends comes before the price
            // columns in the list.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService OGS = new OperGrantService();
            // Only colPrice sets editable to "1". colSubAmt and colSalePrice leave it unset.
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "DCGrid",
                field = "price",
                title = "单价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };
            t_sys_grid_column_setting colSubAmt = new t_sys_grid_column_setting()
            {
                flag = "DCGrid",
                field = "sub_amt",
                title = "金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edSubAmtNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = "DCGrid",
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edSubAmtNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            // NoEditCountPrice appends all three columns and returns, so the checks below run only
            // when it is absent.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
                cols.Add(colSalePrice);
                return;
            }
            // EditCountPrice unlocks price and sub_amt together, while SeeSalePrice adds only
            // sale_price. An operator with only SeeSalePrice therefore sees the retail price
            // without the unit price or the amount.
            if (priceGrants.Contains(PriceGrantType.EditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
            }
            if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
            {
                cols.Add(colSalePrice);
            }
        }
    }
}
