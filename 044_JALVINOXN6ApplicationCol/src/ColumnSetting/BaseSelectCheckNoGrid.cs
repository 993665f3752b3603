/*
 * Lists the columns of the stock-count batch selection grid under flag "BaseSelectCheckNoGrid":
 * batch number, warehouse, count range, count item and start time. Only the first four are
 * visible. start_time is the one entry here with hidden "1" and isPrint "0".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 盘点批表格
    /// </summary>
    public class BaseSelectCheckNoGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {flag="BaseSelectCheckNoGrid",field="sheet_no",title="盘点批号",width=80,align="left",halign="center",hidden="0" ,orderIndex=0},
                new t_sys_grid_column_setting(){ flag = "BaseSelectCheckNoGrid", field = "branch_name", title = "盘点仓库", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=1},
                 new t_sys_grid_column_setting(){ flag="BaseSelectCheckNoGrid",field="oper_range",title="盘点范围",width=60,align="left",halign="center",hidden="0",orderIndex=2,formatter="operRange" },
                 new t_sys_grid_column_setting(){ flag = "BaseSelectCheckNoGrid", field = "check_cls", title = "盘点项", width = 60, align = "left", halign = "center",orderIndex=4,hidden = "0"},
                 new t_sys_grid_column_setting(){ flag = "BaseSelectCheckNoGrid", field = "start_time", title = "开始时间", width = 60, align = "left", halign = "center",isPrint="0",orderIndex=4,hidden = "1"},
            };
            return result;
        }
    }
}
