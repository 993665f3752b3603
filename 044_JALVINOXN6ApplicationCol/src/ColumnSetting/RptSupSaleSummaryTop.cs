/*
 * Defines the column layout tagged "RptSupSaleSummaryTop" for the summary row of the supplier
 * sales ranking. It uses the same nine fields, titles, widths and formatters as
 * RptSupSaleSummarySum, and all columns are visible, sortable and printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商销售综合排名(汇总行)
    /// </summary>
    public class RptSupSaleSummaryTop : IColumnSettings
    {
        /// <summary>
        /// Creates the list anew on each call. The class holds no state, so any instance gives the
        /// same result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries differ from RptSupSaleSummarySum only in flag and in orderIndex. From
            // sale_wayname onward, the orderIndex values match the indexes the same fields have in
            // RptSupSaleSummaryDaySum, for example sale_qty at 4 and avg_rate at 9. Widths are 60
            // for the code, mode and margin columns, 120 for the supplier name and 80 for the
            // rest. Formatters follow the field type: "qty" for quantity, "amount" for money and
            // "percent" for avg_rate.
            return new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "sale_wayname", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "avg_cost_amt", title = "销售成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "kb_sale_amt", title = "销售扣补金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "avg_profitamt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupSaleSummaryTop", field = "avg_rate", title = "毛利率", width = 60, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId="" }
            };
        }
    }
}
