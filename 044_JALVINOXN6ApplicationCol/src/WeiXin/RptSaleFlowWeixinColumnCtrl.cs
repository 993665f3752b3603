/*
 * Adds price columns to the sales flow grid according to the operator's price rights. Six rows are
 * built: sale price and amount, original price and amount, purchase price and amount. Price fields
 * use the "price" formatter and amount fields use "amount". After a SALE_AND_COST_PRICE match that
 * adds all six and returns, the COST_PRICE and NOTHINGPRICE checks are independent and can both
 * add to the same call. The caller's list is extended in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// Keeps no fields; each call is self-contained.
   /// </summary>
   public class RptSaleFlowWeixinColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Results by rights: SALE_AND_COST_PRICE gives six rows; COST_PRICE alone gives four (sale
        /// and original); NOTHINGPRICE alone gives two (purchase); COST_PRICE with NOTHINGPRICE
        /// gives all six.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // All six rows have width 90 and sortable "0". orderIndex runs consecutively from 8 to
            // 13, matching the pairs of a price followed by its amount.
            t_sys_grid_column_setting salePriceRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixin", field = "sale_price", title = "销售价格", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixin", field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting sourcePriceRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixin", field = "source_price", title = "原价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting sourceAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixin", field = "source_amt", title = "原价金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting inPriceRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixin", field = "in_price", title = "进价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting inAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleFlowWeixin", field = "in_amt", title = "进价金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
           

            JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            var costPriceRights = service.GetPriceRights(operId);
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE))
            {
                cols.Add(salePriceRow);
                cols.Add(saleAmtRow);
                cols.Add(sourcePriceRow);
                cols.Add(sourceAmtRow);
                cols.Add(inPriceRow);
                cols.Add(inAmtRow);
                // Return so the later checks, which cover subsets of these six rows, cannot add
                // any row a second time.
                return;
            }

            // No return follows this branch, so NOTHINGPRICE is still checked. Holding both rights
            // shows all six columns without duplicates, because the two branches add disjoint
            // rows.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
            {
                cols.Add(salePriceRow);
                cols.Add(saleAmtRow);
                cols.Add(sourcePriceRow);
                cols.Add(sourceAmtRow);
            }
            // Adds only the purchase price and purchase amount. It runs whenever NOTHINGPRICE is
            // present and SALE_AND_COST_PRICE is absent.
            if(costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.NOTHINGPRICE))
            {
                cols.Add(inPriceRow);
                cols.Add(inAmtRow);
            }
            

        }

    }
}
