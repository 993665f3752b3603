/*
 * Adds retail, wholesale, total, cost, profit, profit rate and net margin columns to the branch
 * sale report grid based on the operator's price rights. It also removes a kb_sale_amt column when
 * the operator lacks the cost right. The base class handles the list first, and each new setting
 * copies the flag of the list's first entry. Rights are fetched once from OperGrantService. 能看所有价
 * adds everything and returns; otherwise each right is checked on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptBranchSaleReportGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据操作员权限及其它业务处理字段列
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService svr = new OperGrantService();

            // Reading cols[0] requires at least one entry after the base call; an empty list
            // throws ArgumentOutOfRangeException.
            t_sys_grid_column_setting colPOS_AMT = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "pos_amt", title = "零售金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = ""
            };

            t_sys_grid_column_setting colSoAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "so_amt", title = "批发金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = ""
            };

            t_sys_grid_column_setting colAvgCostAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = ""
            };

            t_sys_grid_column_setting colAvgProfitAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_profit_amt", title = "毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = ""
            };

            // This setting describes the profit_rate field, formatted as a percentage. It is the
            // only one here with checkbox set to 0.
            t_sys_grid_column_setting colProfitAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "profit_rate", title = "毛利率", width = 79, align = "right", halign = "center", formatter = "percent", editor = "",
                sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = ""
            };


            t_sys_grid_column_setting colnetmarginAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "netmargin_amt", title = "净利润", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = ""
            };

            // ps_amt is added hidden and excluded from printing. Its orderIndex of 11 leaves 10
            // unused.
            t_sys_grid_column_setting colpsAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "ps_amt", title = "合计金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 11, operId = ""
            };

            

            // Under 能看所有价 the columns are appended as so_amt, pos_amt, ps_amt, cost, profit,
            // profit rate and net margin, which differs from their orderIndex sequence. The early
            // return also skips the kb_sale_amt removal further down.
            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(colSoAmt);
                cols.Add(colPOS_AMT);
                cols.Add(colpsAmt);
                cols.Add(colAvgCostAmt);
                cols.Add(colAvgProfitAmt);
                cols.Add(colProfitAmt);
                cols.Add(colnetmarginAmt);
                return;
            }
            if (rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colPOS_AMT);
            }
            if (rights.Contains(PriceGrantType.能看批发价))
            {
                cols.Add(colSoAmt);
            }
            // ps_amt needs both rights. An operator with 能看售价 alone gets pos_amt only; one with
            // both 能看售价 and 能看批发价 gets pos_amt, so_amt and ps_amt.
            if (rights.Contains(PriceGrantType.能看批发价) && rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colpsAmt);
            }
            // The cost right brings cost, profit, profit rate and net margin.
            if (rights.Contains(PriceGrantType.能看成本))
            {
                cols.Add(colAvgCostAmt);
                cols.Add(colAvgProfitAmt);
                cols.Add(colProfitAmt);
                cols.Add(colnetmarginAmt);
            }
            else
            {
                // Without the cost right, the first column whose field is kb_sale_amt is removed.
                // Find returns null when no such column exists, and the list is then left
                // untouched.
                t_sys_grid_column_setting colKsSaleAmt = cols.Find(
                            c => c.field == "kb_sale_amt");
                if (colKsSaleAmt != null)
                {
                    cols.Remove(colKsSaleAmt);
                }
            }
        }
    }
}
