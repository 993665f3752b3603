/*
 * Adds the price and amount columns of the RptSOrderSaleFlow grid to a caller-supplied list, based
 * on the operator's price rights. The handler builds six column settings up front and asks
 * OperGrantService for the rights of operId. It then appends a subset of the six to cols in place,
 * returning nothing and removing nothing. Columns already in the list are not checked, so calling
 * it twice on the same list appends the same columns again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// Implements IGridColumnCtrl with no state of its own; each call creates its settings and its
    /// OperGrantService afresh.
    /// </summary>
    public class RptSOrderSaleFlowColumnCtrl:IGridColumnCtrl
    {
        #region IGridColumnCtrl 成员

        /// <summary>
        /// cols must be non-null whenever at least one right matches, because Add is called on it
        /// directly; when no right matches, the list is left untouched.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // All six settings share flag RptSOrderSaleFlow, width 90, right alignment and an
            // empty operId. orderIndex runs 13 to 18 in the order sale price, sale amount, source
            // price, source amount, in price, in amount. The price fields use the price formatter
            // and the amount fields use amount.
            var col_sale_price = new t_sys_grid_column_setting
            {
                flag = "RptSOrderSaleFlow",
                field = "sale_price",
                title = "销售价格",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            var col_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptSOrderSaleFlow",
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            var col_source_price = new t_sys_grid_column_setting
            {
                flag = "RptSOrderSaleFlow",
                field = "source_price",
                title = "原价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            var col_source_amt = new t_sys_grid_column_setting
            {
                flag = "RptSOrderSaleFlow",
                field = "source_amt",
                title = "原价金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };
            var col_in_price = new t_sys_grid_column_setting
            {
                flag = "RptSOrderSaleFlow",
                field = "in_price",
                title = "进价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            var col_in_amt = new t_sys_grid_column_setting
            {
                flag = "RptSOrderSaleFlow",
                field = "in_amt",
                title = "进价金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };

            var img = new OperGrantService();

            // flags is tested with Contains, so it can hold any number of PriceGrantType values
            // and each one is checked on its own.
            var flags = img.GetPriceRights(operId);

            // Cost grants all six columns and returns at once. Without the return, the Amt and
            // Price checks below would add the same instances a second time for an operator who
            // also holds those rights.
            if(flags.Contains(PriceGrantType.Cost) == true)
            {
                cols.Add(col_sale_price);
                cols.Add(col_sale_amt);
                cols.Add(col_source_price);
                cols.Add(col_source_amt);
                cols.Add(col_in_price);
                cols.Add(col_in_amt);
                return;
            }
            // Amt and Price are independent checks, not else-if. An operator with both gets the
            // same six columns as Cost, in the same order, while one with only Price gets just
            // in_price and in_amt.
            if (flags.Contains(PriceGrantType.Amt) == true)
            {
                cols.Add(col_sale_price);
                cols.Add(col_sale_amt);
                cols.Add(col_source_price);
                cols.Add(col_source_amt);
            }
            if(flags.Contains(PriceGrantType.Price) == true)
            {
                cols.Add(col_in_price);
                cols.Add(col_in_amt);
            }         
        }

        #endregion
    }
}
