/*
 * Appends the money columns of the class-level fresh-item stock flow grid to a column list,
 * choosing them from the operator's price rights. It first runs the base class handling on the
 * same list, then looks up the operator and derives a branch number. Next it builds one setting
 * object per money column, all tagged with the same flag. Admin rights add every column and stop.
 * Otherwise each held right adds its own group, and lacking GroSee removes a kb_sale_amt column if
 * the list already has one. The list passed in is changed in place and nothing is returned.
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
    ///生鲜进销存流水表
    ///</summary>
    public class RptFreshItemJXCAnalysisClassMGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs before anything here, so every column this method adds is
            // appended after whatever the base left in the list.
            base.DealColumnsWithOperRights(operId, cols);
            BranchService bllBranch = new BranchService();

            OperService bllOper = new OperService();
            // The operator is looked up before the branch is derived, because oper.branch_no is
            // read from it on the next line.
            t_sys_operator oper = bllOper.GetOperator(operId);
            // Operator id "1001" maps straight to branch "0000" and oper.branch_no is never read
            // for it. For any other id the looked-up operator is dereferenced, so a null result
            // would throw here.
            string branchNo = operId == "1001" ? "0000" : oper.branch_no;

            #region 定义列
            // Every money column shares this flag, right alignment, centred header, the amount
            // formatter and width 110; sale_total alone is 120. Each has its own orderIndex
            // between 10 and 40 with gaps. That number is separate from the order in which the Add
            // calls below append the columns.
            t_sys_grid_column_setting init_amt = new t_sys_grid_column_setting{ flag = "RptFreshItemJXCAnalysisClassM", field = "init_amt", title = "期初成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting init_amt2 = new t_sys_grid_column_setting{ flag = "RptFreshItemJXCAnalysisClassM", field = "init_amt2", title = "期初售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            
            t_sys_grid_column_setting pi_amt = new t_sys_grid_column_setting{ flag = "RptFreshItemJXCAnalysisClassM", field = "pi_amt", title = "采购金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting so_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "so_amt", title = "批发销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting mi_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "mi_amt", title = "调入金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting mo_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "mo_amt", title = "调出金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting pos_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "pos_amt", title = "pos销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting pos_ret_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "pos_ret_amt", title = "pos退货金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" };
            t_sys_grid_column_setting pos_send_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "pos_send_amt", title = "pos赠送金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" };


            t_sys_grid_column_setting settle_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "settle_amt", title = "结存成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, operId = "" };
            // This setting is bound to the data field compute_settle_amt, not to a name like the
            // variable's. Code that finds this column by field must use that string.
            t_sys_grid_column_setting nocompute_settle_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "compute_settle_amt", title = "成本调整金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting nosettle_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "nosettle_amt", title = "不含税结存成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, operId = "" };
            t_sys_grid_column_setting settle_amt2 = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "settle_amt2", title = "结存售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
           
            t_sys_grid_column_setting oo_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "oo_amt", title = "损耗额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };
            t_sys_grid_column_setting avg_cost_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "avg_cost_amt", title = "销售成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };
            t_sys_grid_column_setting avg_profit_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "avg_profit_amt", title = "销售毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };


            t_sys_grid_column_setting cost_change_amt = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "cost_change_amt", title = "成本调整差额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 38, operId = "" };
            t_sys_grid_column_setting sale_total = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "sale_total", title = "销售合计", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 39, operId = "" };

            t_sys_grid_column_setting pi_amt_notax = new t_sys_grid_column_setting { flag = "RptFreshItemJXCAnalysisClassM", field = "pi_amt_notax", title = "不含税采购金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 40, operId = "" };

            #endregion

            #region 根据权限显示

            OperGrantService grantSvc = new OperGrantService();
            // The rights come back as a list of PriceGrantType values and each check below is a
            // Contains on it. An operator holding several rights therefore gets the union of their
            // column groups.
            List<PriceGrantType> operRights = grantSvc.GetPriceRights(operId);

            // Admin receives all nineteen columns and returns at once. This also skips the
            // kb_sale_amt removal further down, so an Admin keeps that column if the list already
            // had it.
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
                cols.Add(cost_change_amt);
                cols.Add(sale_total);
                cols.Add(pi_amt_notax);
                return;
            }
            // The purchase right adds the opening cost, purchase amount and tax-excluded purchase
            // amount.
            if (operRights.Contains(PriceGrantType.PurSee))
            {
                cols.Add(init_amt);
                cols.Add(pi_amt);
                cols.Add(pi_amt_notax);
            }

            // The sales right adds the opening sale-price value, the three pos amounts and the
            // closing sale-price value.
            if (operRights.Contains(PriceGrantType.SalSee))
            {
                cols.Add(init_amt2);
                cols.Add(pos_amt);
                cols.Add(pos_ret_amt);
                cols.Add(pos_send_amt);
                cols.Add(settle_amt2);
            }
            // GroSee adds the closing cost columns, loss, sales cost, gross profit and cost
            // adjustment difference.
            if (operRights.Contains(PriceGrantType.GroSee))
            {
                cols.Add(settle_amt);
                cols.Add(nocompute_settle_amt);
                cols.Add(nosettle_amt);
                cols.Add(oo_amt);
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(cost_change_amt);
            }
            else
            {
                // Find returns only the first entry whose field is kb_sale_amt, so only one such
                // column is removed even if the list holds duplicates. When there is none, the
                // null check leaves the list unchanged.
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
            // MoveSee adds the transfer-in and transfer-out amounts together.
            if (operRights.Contains(PriceGrantType.MoveSee))
            {
                cols.Add(mi_amt);
                cols.Add(mo_amt);
            }
            // sale_total needs both SalSee and WhSee. Example: with exactly those two rights, the
            // list gains init_amt2, pos_amt, pos_ret_amt, pos_send_amt, settle_amt2, so_amt and
            // then sale_total, and loses kb_sale_amt. With SalSee alone it gains only the first
            // five of these.
            if (operRights.Contains(PriceGrantType.SalSee) && operRights.Contains(PriceGrantType.WhSee))
            {
                cols.Add(sale_total);
            }
            #endregion
        }
    }
}
