/*
 * Adds the OOGrid's stock, price and tax columns to a column list after the base class has
 * processed it. Seven columns are built. The stock column depends on a setting read through
 * OOSetting and not on rights. The six money columns are gated by the operator's price rights:
 * NoEditCountPrice grants all six, AccessCgjAmt the cost and tax group of four, and SeeSalePrice
 * the retail pair. Because stock is checked first, it comes before every money column whenever it
 * is enabled.
 */
namespace JALVINO.XN6.Application.Col.Stm
{
    using JALVINO.eShop.Utility;
    using JALVINO.XN6.Domain.Admin.Contract;
    using JALVINO.XN6.Domain.Admin.Implement;
    using JALVINO.XN6.Domain.Stm.Implement;
    using JALVINO.XN6.Entity;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class OOGridColumnCtrl:BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {            
            // The base call runs before anything else, so its additions come before the stock and
            // money columns.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService OGS = new OperGrantService();
            // OOSetting is used only for the OpenStock check below.
            OOSetting ooSetting = new OOSetting();
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "OOGrid",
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
                flag = "OOGrid",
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
            // The retail columns have an empty editor name, unlike the purchase-side columns,
            // which name numeric editors.
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = "OOGrid",
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
            t_sys_grid_column_setting colSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "OOGrid",
                field = "sale_total",
                title = "零售价金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
            // not_tax_amt and tax_amt use the price formatter and the span-style number editor,
            // and they are shown under the same rights as the purchase price.
            t_sys_grid_column_setting colNoTaxAmt = new t_sys_grid_column_setting()
            {
                flag = "OOGrid",
                field = "not_tax_amt",
                title = "未含税额",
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
                orderIndex = 14,
                operId = "",
            };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting()
            {
                flag = "OOGrid",
                field = "tax_amt",
                title = "税额",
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
            // colStock has orderIndex 5, lower than every money column, and uses the qty
            // formatter.
            t_sys_grid_column_setting colStock = new t_sys_grid_column_setting()
            {
                flag = "OOGrid",
                field = "stock_qty",
                title = "当前库存",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };
            // Stock is decided before the rights are fetched, and the early return below does not
            // affect it. When OpenStock returns false, the column is not added.
            if (ooSetting.OpenStock())
            {
                cols.Add(colStock);
            }

            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            // NoEditCountPrice appends all six money columns and returns, so the per-right checks
            // run only when it is absent.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
                cols.Add(colNoTaxAmt);
                cols.Add(colTaxAmt);
                return;
            }
            // AccessCgjAmt unlocks price, sub_amt and both tax columns together, and
            // EditCountPrice is not tested in this grid. Example: rights {AccessCgjAmt,
            // SeeSalePrice} with stock open append seven columns: stock_qty, price, sub_amt,
            // not_tax_amt, tax_amt, sale_price and sale_total.
            if (priceGrants.Contains(PriceGrantType.AccessCgjAmt))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
                cols.Add(colNoTaxAmt);
                cols.Add(colTaxAmt);
            }
            // SeeSalePrice adds the retail price and the retail total as a pair.
            if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
            {
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
            }
        }
    }
}
