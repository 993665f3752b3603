/*
 * Builds the column layout for the branch member summary grouped by card-issue date. Get returns
 * the same two branch columns as RptVipBranchSummary plus a third column, oper_date_gi, all
 * flagged with this class name.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店会员按发卡日期统计表
    /// </summary>
    public class RptVipBranchSummaryForDate : IColumnSettings
    {
        /// <summary>
        /// Creates new rows and a new list on every call, so the caller may change the result
        /// freely.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The date column at orderIndex 2 differs from the branch columns. It is 80 wide
            // instead of 100 or 120, its data is centered rather than left-aligned, and it is the
            // only row here with a formatter, named "date".
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchSummaryForDate", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchSummaryForDate", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchSummaryForDate", field = "oper_date_gi", title = "发卡日期", width= 80, align="center", halign = "center",formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
            };
            // Returns the three rows, with the branch code and name before the issue date.
            return dataList;
        }
    }
}
