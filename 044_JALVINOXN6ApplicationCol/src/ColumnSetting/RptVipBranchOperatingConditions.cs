/*
 * Builds the column layout for the branch operating status grid. Get returns eight
 * t_sys_grid_column_setting rows: branch_no and branch_name, then two comparison groups. Each
 * group places the previous month's column before the current month's column and ends with a
 * growth rate. One group covers sales amount and the other covers newly added members.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店经营状况表
    /// </summary>
    public class RptVipBranchOperatingConditions : IColumnSettings
    {
        /// <summary>
        /// Creates new row objects and a new list on every call, so changes a caller makes to the
        /// result stay local to that caller.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 7 in list order. In each group the earlier period comes
            // first. For example, last_sale_amt is 2, sale_amt is 3 and sale_growth_rate is 4, and
            // the member group repeats this pattern at 5, 6 and 7. Sales amounts use the "amount"
            // formatter, member counts use "qty" and both growth rates use "percent". Every row
            // sets sortable, hidden and checkbox to "0" and isPrint to "1".
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "last_sale_amt", title = "上月销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "sale_amt", title = "本月销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 3 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "sale_growth_rate", title = "销售增长率", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 4 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "last_new_vip_num", title = "上月新增会员", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 5 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "new_vip_num", title = "本月新增会员", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 6 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchOperatingConditions", field = "vip_num_growth_rate", title = "新增会员增长率", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 7 ,editable="",operId=""},
            };
            // Returns the eight rows, with the branch columns first and then the sales group
            // followed by the member group.
            return dataList;
        }
    }
}
