/*
 * Adds the KOGrid's cost and retail columns to a column list after the base class has processed
 * it, based on the operator's price rights. Four columns are built: cost price, cost amount,
 * retail price and retail amount. They are appended in pairs: NoEditCountPrice grants all four,
 * AccessCgjAmt the cost pair and SeeSalePrice the retail pair. EditCountPrice is not checked in
 * this grid.
 */
using JALVINO.eShop.Utility;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Wsm.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// Declared internal, so it can only be constructed from within its own assembly.
    /// </summary>
    internal class KOGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call runs first, so its additions come before the columns added here.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService OGS = new OperGrantService();
            SSSetting ssSetting = new SSSetting();
            // The two price columns set isPrint to "0" and the two amount columns set it to "1".
            // The retail amount here uses field sale_amt, not sale_total.
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "KOGrid",
                field = "price",
                title = "成本价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 17,
                operId = "",
            };            
            t_sys_grid_column_setting colSubAmt = new t_sys_grid_column_setting()
            {
                flag = "KOGrid",
                field = "sub_amt",
                title = "成本金额",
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
                orderIndex = 19,
                operId = "",
            };
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = "KOGrid",
                field = "sale_price",
                title = "零售价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edSubAmtNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 20,
                operId = "",
            };
            t_sys_grid_column_setting colSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "KOGrid",
                field = "sale_amt",
                title = "零售价金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = "",
            };
            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            // NoEditCountPrice appends all four columns and returns, which skips the checks below.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
                return;
            }
            // Example: rights {AccessCgjAmt} append only price and sub_amt. Rights
            // {EditCountPrice} alone append nothing here, because that right is never tested.
            if (priceGrants.Contains(PriceGrantType.AccessCgjAmt))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
            }
            // SeeSalePrice appends the retail price and the retail amount together.
            if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
            {
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
            }
        }
    }
}
