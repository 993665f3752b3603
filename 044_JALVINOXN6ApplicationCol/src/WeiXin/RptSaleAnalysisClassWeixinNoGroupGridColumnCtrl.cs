/*
 * Adds the five amount columns of the ungrouped sales analysis grid to the caller's column list
 * when the operator's price rights allow it. It matches the grouped variant except that the flag
 * differs and every column has sortable "1". The method builds the rows, fetches the rights of
 * operId from a new OperGrantService, and appends the rows to cols in place. An operator with
 * neither of the two checked rights gets none of these columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// Stateless implementation of IGridColumnCtrl. Each call creates its own column objects and its
   /// own service instance.
   /// </summary>
   public class RptSaleAnalysisClassWeixinNoGroupGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Only appends to cols and never inspects what is already there. Calling it twice on the
        /// same list therefore adds the columns twice.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // sortable is "1" on every row here. orderIndex leaves gaps (7, 9, 15–17) between
            // these columns, so other columns can fall between them.
            t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixinNoGroup", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting retAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixinNoGroup", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting sumAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixinNoGroup", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting notTaxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixinNoGroup", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting taxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisClassWeixinNoGroup", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
           

            JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            // Rights are looked up on every call. Only membership is tested, so the order of
            // values in the result does not matter.
            var costPriceRights = service.GetPriceRights(operId);
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE)  )
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
                // The early return keeps the COST_PRICE check from running. For an operator with
                // both rights it adds a second copy of all five rows.
                return;
            }

            // Same five columns as above, used when only COST_PRICE is granted.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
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
