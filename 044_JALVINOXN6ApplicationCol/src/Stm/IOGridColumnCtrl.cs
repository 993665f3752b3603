/*
 * Adds the IOGrid's cost and retail columns to a column list after the base class has processed
 * it. Four columns are built: cost price, amount, retail price and retail total. NoEditCountPrice
 * grants all four at once. Otherwise cost price, amount and the retail pair are each gated by a
 * different right, so this grid separates cost price from amount.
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

    public class IOGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {            
            // The base handling runs first, so its additions come before the columns appended
            // here.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService OGS = new OperGrantService();
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "IOGrid",
                field = "price",
                title = "成本价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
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
                flag = "IOGrid",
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
            // Retail price and retail total use the span-style number editor, and like the other
            // columns here they leave editable unset.
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = "IOGrid",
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
                orderIndex = 13,
                operId = "",
            };
            t_sys_grid_column_setting colSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "IOGrid",
                field = "sale_total",
                title = "零售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",
            };
            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            // With NoEditCountPrice, all four columns are appended and the method returns before
            // the individual checks.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
                return;
            }
            // AccessCgjAmt controls only the cost-price column, and EditCountPrice only the amount
            // column. Example: rights {EditCountPrice} append sub_amt alone, so the amount appears
            // without the cost price.
            if (priceGrants.Contains(PriceGrantType.AccessCgjAmt))
            {
                cols.Add(colPrice);
            }
            if (priceGrants.Contains(PriceGrantType.EditCountPrice))
            {
                cols.Add(colSubAmt);
            }
            // SeeSalePrice adds the retail price and the retail total together.
            if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
            {
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
            }
        }
    }
}
