/*
 * Appends the amount columns of a sales analysis grid to a caller-supplied column list, but only
 * for operators whose price rights allow them. The single method builds five column settings in
 * memory, asks a new OperGrantService for the given operator's price rights, and then adds the
 * columns in one of two branches. The caller's list is changed in place, and columns are only
 * added to it, never removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// Implements IGridColumnCtrl and keeps no fields, so each call builds new column objects and
   /// queries the rights again.
   /// </summary>
   public class RptSaleAnalysisClassWeixinColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// operId is passed unchanged to GetPriceRights; cols must not be null whenever a matching
        /// right exists, because Add is called on it.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
           // All five rows share one flag value and have sortable "0". orderIndex (7, 9, 15, 16,
           // 17) records where each column belongs, independent of the order of the Add calls
           // below.
           t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixin", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
           t_sys_grid_column_setting retAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixin", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
           t_sys_grid_column_setting sumAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixin", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
           t_sys_grid_column_setting notTaxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixin", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
           t_sys_grid_column_setting taxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixin", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
         

           JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
          // The result is only tested with Contains. If it holds neither right checked below, the
          // method returns without touching cols.
          var costPriceRights= service.GetPriceRights(operId);
          if(costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE))
          {
              cols.Add(saleAmtRow);
              cols.Add(retAmtRow);
              cols.Add(sumAmtRow);
              cols.Add(notTaxAmtRow);
              cols.Add(taxAmtRow);
              // Returning here skips the second check, because an operator holding both
              // SALE_AND_COST_PRICE and COST_PRICE would otherwise get each of the five columns
              // twice.
              return;
          }

          // Reached only without SALE_AND_COST_PRICE. It adds the same five columns, so either
          // right on its own is enough to show them.
          if(costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
          {
              cols.Add(saleAmtRow);
              cols.Add(retAmtRow);
              cols.Add(sumAmtRow);
              cols.Add(notTaxAmtRow);
              cols.Add(taxAmtRow);
          }

        }

    }
}
