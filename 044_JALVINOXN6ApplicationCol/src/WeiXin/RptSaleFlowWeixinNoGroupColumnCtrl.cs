/*
 * Adds price columns to the ungrouped sales flow grid according to the operator's price rights. It
 * builds the same six sale, original and purchase price and amount rows as the grouped variant,
 * but with its own flag and sortable "1". SALE_AND_COST_PRICE adds all six and returns. Otherwise
 * the COST_PRICE and NOTHINGPRICE checks each add their own rows independently. The caller's list
 * is modified in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// Stateless IGridColumnCtrl implementation. It creates a new OperGrantService on each call.
   /// </summary>
   public class RptSaleFlowWeixinNoGroupColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// For example, rights {NOTHINGPRICE} add in_price and in_amt only, while rights
        /// {COST_PRICE} add sale_price, sale_amt, source_price and source_amt only.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each price row uses the "price" formatter and each amount row uses "amount".
            // orderIndex 8 to 13 keeps each price beside its amount.
            t_sys_grid_column_setting salePriceRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixinNoGroup", field = "sale_price", title = "销售价格", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixinNoGroup", field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting sourcePriceRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixinNoGroup", field = "source_price", title = "原价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting sourceAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixinNoGroup", field = "source_amt", title = "原价金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting inPriceRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixinNoGroup", field = "in_price", title = "进价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting inAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixinNoGroup", field = "in_amt", title = "进价金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };


            JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            // If the returned rights contain none of the three values tested, cols is left exactly
            // as it was passed in.
            var costPriceRights = service.GetPriceRights(operId);
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE))
            {
                cols.Add(salePriceRow);
                cols.Add(saleAmtRow);
                cols.Add(sourcePriceRow);
                cols.Add(sourceAmtRow);
                cols.Add(inPriceRow);
                cols.Add(inAmtRow);
                // Return so the subset branches below cannot duplicate rows already added.
                return;
            }

            // Falls through to the NOTHINGPRICE check. With both rights held, the four rows here
            // and the two below together give all six, each once.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
            {
                cols.Add(salePriceRow);
                cols.Add(saleAmtRow);
                cols.Add(sourcePriceRow);
                cols.Add(sourceAmtRow);
            }

            // Runs whether or not COST_PRICE matched, and adds only the purchase price pair.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.NOTHINGPRICE))
            {
                cols.Add(inPriceRow);
                cols.Add(inAmtRow);
            }

            

        }

    }
}
