/*
 * Adds amount columns and a purchase price column to an item sales analysis grid, choosing them by
 * the operator's price rights. Six column settings are built first, then the rights from
 * OperGrantService.GetPriceRights are checked in a fixed order: SALE_AND_COST_PRICE, COST_PRICE,
 * NOTHINGPRICE. The first two branches return, so at most one branch ever adds columns. Rows go
 * straight into the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// No fields. All work happens in the one interface method.
   /// </summary>
   public class RptSaleAnalysisItemNoBranchWeixinColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// The result depends on which check matches first. For example, rights {COST_PRICE,
        /// NOTHINGPRICE} yield the five amount columns and no price column, because the COST_PRICE
        /// branch returns before NOTHINGPRICE is tested.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        { 
              // sale_amt, ret_amt and sum_amt are sortable ("1"), while not_tax_amt, tax_amt and
              // price are not ("0"). orderIndex runs 4, 6, 11, 12, 13, 14.
              t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
              t_sys_grid_column_setting retAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
              t_sys_grid_column_setting sumAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
              t_sys_grid_column_setting notTaxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
              t_sys_grid_column_setting taxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
              // priceRow is the one row whose inclusion differs between branches: added with
              // SALE_AND_COST_PRICE or NOTHINGPRICE, left out with COST_PRICE.
              t_sys_grid_column_setting priceRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "price", title = "进价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };

            JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            var costPriceRights = service.GetPriceRights(operId);
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE))
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
                cols.Add(priceRow);
                // Full set of six columns. The return stops the later checks from adding rows a
                // second time.
                return;
            }

            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
                // This return is needed. Without it an operator who also held NOTHINGPRICE would
                // get priceRow as well.
                return;
            }

            // Reached only when neither earlier right is present. Here priceRow is the only column
            // added, and no amount columns are.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.NOTHINGPRICE))
            {
                cols.Add(priceRow);
            }

        }

    }
}
