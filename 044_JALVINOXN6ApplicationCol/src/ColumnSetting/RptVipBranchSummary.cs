/*
 * Builds the column layout for the branch member summary grid. Get returns just two left-aligned
 * rows, branch_no (width 100) and branch_name (width 120), both with orderIndex values 0 and 1 and
 * the class name as their flag.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店会员统计表
    /// </summary>
    public class RptVipBranchSummary : IColumnSettings
    {
        /// <summary>
        /// Creates a new list with new rows on every call.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Both rows leave formatter empty and set sortable, hidden and checkbox to "0" and
            // isPrint to "1".
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchSummary", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchSummary", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
            };
            // Returns the two branch columns in orderIndex order.
            return dataList;
        }
    }
}
