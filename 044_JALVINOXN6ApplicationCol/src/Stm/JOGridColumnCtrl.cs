/*
 * Adds the JOGrid's price columns to a column list after the base class has processed it, based on
 * the operator's price rights. Four columns are built: unit price, amount, retail price and retail
 * total. NoEditCountPrice appends all four and returns. Otherwise EditCountPrice unlocks the unit
 * price and amount, and SeeSalePrice unlocks the retail pair, each test independent of the other.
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

    public class JOGridColumnCtrl:BaseGridColumnCtrl
    {
        /// <summary>
        /// Changes cols in place. If the rights list holds none of the three values checked below,
        /// only what the base call adds ends up in the list.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {                        
            // The base call comes first, so its additions come before these columns in the list.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService OGS = new OperGrantService();
            // Only colPrice sets editable to "1". The other three columns leave it unset.
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "JOGrid",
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
                flag = "JOGrid",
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
                flag = "JOGrid",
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
            t_sys_grid_column_setting colSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "JOGrid",
                field = "sale_total",
                title = "零售价金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
            List<PriceGrantType> priceGrants = OGS.GetPriceRights(operId);
            // Once all four columns are in, the method returns, so the per-right checks below
            // cannot append duplicates.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
                return;
            }
            // Example: rights {EditCountPrice, SeeSalePrice} without NoEditCountPrice append
            // price, sub_amt, sale_price and sale_total, the same four columns as the first
            // branch. Rights {SeeSalePrice} alone append only the retail pair.
            if (priceGrants.Contains(PriceGrantType.EditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSubAmt);
            }
            // The retail price and the retail total are appended as a pair.
            if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
            {
                cols.Add(colSalePrice);
                cols.Add(colSaleTotal);
            }
        }
        
    }
}
