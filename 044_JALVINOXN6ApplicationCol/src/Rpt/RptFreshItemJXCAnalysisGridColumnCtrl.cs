/*
 * Appends supplier and money columns to the item-level fresh stock analysis grid's column list,
 * choosing them from the operator's branch and price rights. It runs the base class handling
 * first, then resolves the operator and its branch number. Supplier columns are added when the
 * branch may see suppliers, independent of price rights. The money columns follow the same grant
 * rules as the class-level grid, plus a cost price and a retail price column. An Admin operator
 * gets every money column and returns early; other operators get the union of the groups their
 * rights unlock. The list is changed in place.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt 
{
    ///<summary>
    /// 生鲜进销存分析表
    ///</summary>
    public class RptFreshItemJXCAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling comes first, so both the supplier columns and the money columns are
            // appended after whatever the base leaves.
            base.DealColumnsWithOperRights(operId, cols);
            BranchService bllBranch = new BranchService();

            OperService bllOper = new OperService();
            // The operator is fetched here only to supply branch_no on the next line.
            t_sys_operator oper = bllOper.GetOperator(operId);
            // Operator "1001" is treated as branch "0000" without reading oper.branch_no. That
            // mapping also makes it pass the supplier check below. Any other id dereferences the
            // lookup result, so a null operator throws.
            string branchNo = operId == "1001" ? "0000" : oper.branch_no;

            #region 定义列
            // The two supplier columns are left-aligned text with no formatter and an empty
            // checkbox value. Their orderIndex values are 42 and 43, above every money column.
            t_sys_grid_column_setting main_supcust = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "main_supcust", title = "主供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 42, operId = "" };
            t_sys_grid_column_setting sup_name = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "sup_name", title = "主供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 43, operId = "" };
            // The money columns share this flag, right alignment, the amount formatter and mostly
            // width 110. orderIndex runs from 10 to 40 with gaps; cost_price and sale_price use 35
            // and 36.
            t_sys_grid_column_setting init_amt = new t_sys_grid_column_setting{ flag = "RptFreshItemJXCAnalysis", field = "init_amt", title = "期初成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting init_amt2 = new t_sys_grid_column_setting{ flag = "RptFreshItemJXCAnalysis", field = "init_amt2", title = "期初售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            
            t_sys_grid_column_setting pi_amt = new t_sys_grid_column_setting{ flag = "RptFreshItemJXCAnalysis", field = "pi_amt", title = "采购金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting so_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "so_amt", title = "批发销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting mi_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "mi_amt", title = "调入金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting mo_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "mo_amt", title = "调出金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting pos_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "pos_amt", title = "pos销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting pos_ret_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "pos_ret_amt", title = "pos退货金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" };
            t_sys_grid_column_setting pos_send_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "pos_send_amt", title = "pos赠送金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" };
           
            t_sys_grid_column_setting settle_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "settle_amt", title = "结存成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, operId = "" };
            // This setting carries the data field compute_settle_amt, so lookups by field need
            // that exact string.
            t_sys_grid_column_setting nocompute_settle_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "compute_settle_amt", title = "成本调整金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting nosettle_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "nosettle_amt", title = "不含税结存成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, operId = "" };
            t_sys_grid_column_setting settle_amt2 = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "settle_amt2", title = "结存售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
           
            t_sys_grid_column_setting oo_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "oo_amt", title = "损耗额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };
            t_sys_grid_column_setting avg_cost_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "avg_cost_amt", title = "销售成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting avg_profit_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "avg_profit_amt", title = "销售毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };
            // cost_price and sale_price are split between two rights: sale_price comes with SalSee
            // and cost_price with GroSee. An operator needs both rights, or Admin, to see both
            // prices.
            t_sys_grid_column_setting cost_price = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "cost_price", title = "成本价", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, operId = "" };
            t_sys_grid_column_setting sale_price = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "sale_price", title = "零售价", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 36, operId = "" };
            

            t_sys_grid_column_setting cost_change_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "cost_change_amt", title = "成本调整差额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 38, operId = "" };
            t_sys_grid_column_setting sale_total = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "sale_total", title = "销售合计", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 39, operId = "" };

            t_sys_grid_column_setting pi_amt_notax = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysis", field = "pi_amt_notax", title = "不含税采购金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 40, operId = "" };

            #endregion

            #region 根据权限显示

            // Branch "0000" shows the supplier columns without calling the branch service, since
            // the || short-circuits. Any other branch shows them only when GetIsSupVisible returns
            // the string "1". For example, branch "0000" passes at once, while another branch
            // whose service answer is "0" gets no supplier columns.
            if (branchNo == "0000" || bllBranch.GetIsSupVisible(branchNo) == "1")
            {
                // The supplier columns are added before the rights check and before Admin's early
                // return. Whether they appear never depends on price rights.
                cols.Add(main_supcust);
                cols.Add(sup_name);
            }

            OperGrantService grantSvc = new OperGrantService();
            // Every check below is a Contains on this list, so an operator with several rights
            // collects each matching group.
            List<PriceGrantType> operRights = grantSvc.GetPriceRights(operId);

            // Admin receives all twenty-one money columns and returns immediately. That skips the
            // kb_sale_amt removal, so an Admin keeps that column if the list already held it.
            if (operRights.Contains(PriceGrantType.Admin))
            {
                cols.Add(init_amt);
                cols.Add(init_amt2);
                cols.Add(pi_amt);
                cols.Add(so_amt);
                cols.Add(mi_amt);
                cols.Add(mo_amt);
                cols.Add(pos_amt);
                cols.Add(pos_ret_amt);
                cols.Add(pos_send_amt);
                cols.Add(settle_amt);
                cols.Add(nocompute_settle_amt);
                cols.Add(nosettle_amt);
                cols.Add(settle_amt2);
                cols.Add(oo_amt);
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(cost_price);
                cols.Add(sale_price);
                cols.Add(cost_change_amt);
                cols.Add(sale_total);
                cols.Add(pi_amt_notax);
                return;
            }
            // The purchase right adds opening cost, purchase amount and tax-excluded purchase
            // amount.
            if (operRights.Contains(PriceGrantType.PurSee))
            {
                cols.Add(init_amt);
                cols.Add(pi_amt);
                cols.Add(pi_amt_notax);
            }
           
            // The sales right adds the sale-price side: opening and closing sale-price values, the
            // three pos amounts and the retail price.
            if (operRights.Contains(PriceGrantType.SalSee))
            {
                cols.Add(init_amt2);
                cols.Add(pos_amt);
                cols.Add(pos_ret_amt);
                cols.Add(pos_send_amt);
                cols.Add(settle_amt2);
                cols.Add(sale_price);
            }
            // GroSee adds the cost side: closing cost columns, loss, sales cost, gross profit,
            // cost price and cost adjustment difference.
            if (operRights.Contains(PriceGrantType.GroSee))
            {
                cols.Add(settle_amt);
                cols.Add(nocompute_settle_amt);
                cols.Add(nosettle_amt);
                cols.Add(oo_amt);
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(cost_price);
                cols.Add(cost_change_amt);
            }
            else
            {
                // Without GroSee, the first column whose field is kb_sale_amt is removed. If none
                // exists, the null check leaves the list as it was.
                var settle_amt5 = cols.Find(c => c.field == "kb_sale_amt");
                if (settle_amt5 != null)
                {
                    cols.Remove(settle_amt5);
                }
            }
            // WhSee adds only the wholesale sale amount.
            if (operRights.Contains(PriceGrantType.WhSee))
            {
                cols.Add(so_amt);
            }
            // MoveSee adds transfer-in and transfer-out amounts as a pair.
            if (operRights.Contains(PriceGrantType.MoveSee))
            {
                cols.Add(mi_amt);
                cols.Add(mo_amt);
            }
            // sale_total appears only with both SalSee and WhSee. Example: an operator at a branch
            // whose GetIsSupVisible returns "1", holding exactly SalSee and WhSee, gets
            // main_supcust and sup_name first. Then come init_amt2, pos_amt, pos_ret_amt,
            // pos_send_amt, settle_amt2, sale_price, so_amt and sale_total, and any kb_sale_amt is
            // removed.
            if (operRights.Contains(PriceGrantType.SalSee) && operRights.Contains(PriceGrantType.WhSee))
            {
                cols.Add(sale_total);
            }
            #endregion
        }
    }
}
