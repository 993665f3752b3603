/*
 * Adds price-sensitive columns to the ungrouped item sales analysis grid according to the
 * operator's price rights. An average-profit column is decided first. Then six amount and retail
 * price columns are added when either SALE_AND_COST_PRICE or COST_PRICE is held. This grid has no
 * purchase price column and no NOTHINGPRICE branch. The rows are built in memory and appended to
 * the caller's list in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// Implements IGridColumnCtrl without fields, so concurrent callers share nothing held by this
   /// class.
   /// </summary>
   public class RptSaleAnalysisItemWeixinNoGroupGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// cols only grows. Rights outside the three tested here add nothing.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The six main rows all have sortable "1". orderIndex (17, 22, 24, 28, 30, 31) is
            // fixed per field and does not follow the order of the Add calls.
            t_sys_grid_column_setting saleBranchPriceRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "sale_branch_price", title = "零售价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" };
            t_sys_grid_column_setting retAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, operId = "" };
            t_sys_grid_column_setting sumAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting notTaxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
            t_sys_grid_column_setting taxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, operId = "" };
           
            JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            var costPriceRights = service.GetPriceRights(operId);
            // Unlike the other rows, this one has sortable "0" and hidden "1", so it starts hidden
            // and cannot be sorted.
            t_sys_grid_column_setting averageProfitRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixinNoGroup", field = "avg_amt", title = "参考毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };
            // Independent of the branches below. For example, {SALE_FRONT_PRICE, COST_PRICE}
            // yields avg_amt followed by the six COST_PRICE columns, seven in all.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE) || costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_FRONT_PRICE))
            {
                cols.Add(averageProfitRow);
            }
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE))
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(saleBranchPriceRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
                // Return so an operator with both SALE_AND_COST_PRICE and COST_PRICE gets the six
                // rows once, not twice.
                return;
            }

            // Same six rows as the branch above. It is the last check, so it needs no return.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(saleBranchPriceRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
            }
        }

    }
}
