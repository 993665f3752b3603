/*
 * Defines the nine-column layout for the supplier sales summary grid, flagged
 * "RptSupSaleSummarySum". Its columns are supplier code and name, business mode, then quantity,
 * sales amount, cost, deduction amount, gross profit and margin, all shown, sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商销售汇总
    /// </summary>
    public class RptSupSaleSummarySum : IColumnSettings
    {
        /// <summary>
        /// Builds new setting objects on every call, so the caller can change the returned list
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 8 in the same order as the entries, so list position and
            // orderIndex agree. This layout matches RptSupSaleSummaryDaySum without the oper_date
            // column; the two files share no code, so changing one leaves the other as it is.
            // checkbox is "0" on every entry, and the flag text is repeated literally and must
            // stay identical across all nine entries.
            return new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "sale_wayname", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "avg_cost_amt", title = "销售成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "kb_sale_amt", title = "销售扣补金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "avg_profitamt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummarySum", field = "avg_rate", title = "毛利率", width = 60, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId="" }
            };
        }
    }
}
