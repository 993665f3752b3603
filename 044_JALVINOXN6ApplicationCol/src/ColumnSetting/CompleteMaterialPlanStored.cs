/*
 * Returns the default columns for the grid flagged "CompleteMaterialPlanStored". Its four plain
 * rows hold a plan's number and name and a branch's number and name. Get builds them from literals
 * on each call and keeps no state, and no row names a formatter or an editor.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CompleteMaterialPlanStored : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here runs 1 to 4 rather than starting at 0 as the other layouts here do,
            // though list order still matches ascending orderIndex. All rows set sortable, hidden,
            // checkbox and isPrint to "0".
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // The first two fields are named server_no and server_name. Their headings,
                    // 方案编号 and 方案名称, read plan number and plan name.
                    flag = "CompleteMaterialPlanStored",
                    field = "server_no",
                    title = "方案编号",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlanStored",
                    field = "server_name",
                    title = "方案名称",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlanStored",
                    field = "branch_no",
                    title = "分店",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlanStored",
                    field = "branch_name",
                    title = "分店名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                }
            };
            // The list is returned with its four rows in written order.
            return list;
        }
    }
}
