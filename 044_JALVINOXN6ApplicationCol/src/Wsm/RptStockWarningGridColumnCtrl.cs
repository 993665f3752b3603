/*
 * Adjusts the stock-warning report's grid columns for one operator, after the base class has done
 * its own handling. It appends a main-supplier column when the operator's branch allows it, and
 * strips sup_name when the operator lacks the supplier grant. For every operator other than
 * "1001", it then removes cost-related columns according to price_grant.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RptStockWarningGridColumnCtrl : BaseGridColumnCtrl
    {

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            BranchService branchsvc = new BranchService();
            OperService opsvc = new OperService();
            t_sys_operator op_scope =  opsvc.GetOperator(operId);
            // Operator "1001" is treated as branch "0000". As a result, the supplier column is
            // always appended for it, and it returns before the price filter.
            var branch_no = operId == "1001" ? "0000" : op_scope.branch_no;

            t_sys_grid_column_setting supname = new t_sys_grid_column_setting() { flag = "RptStockWarning", field = "sup_name", title = "主供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            if (branch_no == "0000" || branchsvc.GetIsSupVisible(branch_no) == "1")
            {
                cols.Add(supname);
            }

            //供应商
            OperGrantService svc = new OperGrantService();
            if (!svc.SupGrantFlag(operId))
            {
                t_sys_grid_column_setting temCol = new t_sys_grid_column_setting();
                foreach (t_sys_grid_column_setting column in cols)
                {
                    if (column.field == "sup_name")
                    {
                        temCol = column;
                    }
                }
                cols.Remove(temCol);
            }
            if (operId == "1001")
            {
                return;
            }
            UserPriceGrantFilter(cols, op_scope.price_grant);
        }

        private void UserPriceGrantFilter(List<t_sys_grid_column_setting> cols, string price_grant)
        {
            // Only the second character of price_grant is read. For example, "10" removes avg_cost
            // and stock_amt, while "1" or "11" leaves cols unchanged.
            if (price_grant.Length >= 2)
            {
                if(price_grant[1].ToString() == "0")
                {
                    cols.RemoveAll(x => x.field == "avg_cost" || x.field == "stock_amt");
                }
            }
        }
    }
}
