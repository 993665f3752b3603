/*
 * Builds the default column definitions for the RptSaveAndPayDetail report. Each call to Get
 * creates five t_sys_grid_column_setting entries, all tagged with the flag "RptSaveAndPayDetail",
 * and returns them in a new list.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and keeps no fields, so it can be handed to any code that calls
    /// that interface's Get, and repeated calls share nothing.
    /// </summary>
    public class RptSaveAndPayDetail : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The orderIndex values run 0, 1, 3, 4, 5, so no entry uses 2. sub_amt is the only
            // right-aligned column and the only one with the "amount" formatter. Every entry has
            // sortable "1", hidden "0" and isPrint "1", so all five are sortable, visible and
            // printable.
            List<Entity.t_sys_grid_column_setting> columns = new List<Entity.t_sys_grid_column_setting>
            { 
                new Entity.t_sys_grid_column_setting { flag = "RptSaveAndPayDetail", field = "branch_no", title = "分店", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 0,editable="", operId = "" },
                new Entity.t_sys_grid_column_setting { flag = "RptSaveAndPayDetail", field = "vip_name", title = "会员", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 1,editable="", operId = "" },
                new Entity.t_sys_grid_column_setting { flag = "RptSaveAndPayDetail", field = "oper_type", title = "业务类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 3,editable="", operId = "" },
                new Entity.t_sys_grid_column_setting { flag = "RptSaveAndPayDetail", field = "flow_no", title = "业务单号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 4,editable="", operId = "" },
                new Entity.t_sys_grid_column_setting { flag = "RptSaveAndPayDetail", field = "sub_amt", title = "发生金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 5,editable="", operId = "" },
            };

            // The list and its entries are created inside this call, so a caller that edits them
            // does not change what later calls return.
            return columns;
        }
    }
}
