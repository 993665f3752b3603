/*
 * Adds the sales amount, per-person sales and branch efficiency columns to the branch sales-people
 * analysis grid when the operator's price rights allow. The base class processes the list first.
 * The new settings carry a fixed flag and are appended at the end, so they do not depend on
 * existing entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptBranchSalePeopleAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据操作员权限及其它业务处理字段列
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService svr = new OperGrantService();
            // None of these three columns is sortable, and their orderIndex values are 5 to 7.
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = "RptBranchSalePeopleAnalysis", // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "sale_amt", title = "销售金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = ""
            };
            t_sys_grid_column_setting colRJAmt = new t_sys_grid_column_setting()
            {
                flag = "RptBranchSalePeopleAnalysis", // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "rjamt", title = "人均销售额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = ""
            };
            t_sys_grid_column_setting colBranchPXAmt = new t_sys_grid_column_setting()
            {
                flag = "RptBranchSalePeopleAnalysis", // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "branchamt", title = "零售平效", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = ""
            };


            // 能看所有价 and 能看售价 both yield the same three columns. Returning after the first branch
            // keeps an operator who holds both from getting each column twice. Without either
            // right, no column is added.
            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(colSaleAmt);
                cols.Add(colRJAmt);
                cols.Add(colBranchPXAmt);
                return;
            }
            if (rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colSaleAmt);
                cols.Add(colRJAmt);
                cols.Add(colBranchPXAmt);
            }
        }
    }
}
