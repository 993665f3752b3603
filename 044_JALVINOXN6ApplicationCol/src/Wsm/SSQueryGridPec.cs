/*
 * Adds a self-service print status column to the sales order query grid when the auto2_print_flag
 * switch is on. Otherwise the list is returned unchanged.
 */
using System.Collections.Generic;

using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class SSQueryGridPec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // Only a true result from GetSwitch, called with "0" and false as the extra arguments,
            // adds the column.
            bool isEnableAutoPrint =
                SysSettingCollections.GetSwitch(SettingName.auto2_print_flag, "0", false);
            if (isEnableAutoPrint)
            {
                // With isPrint "0" and orderIndex 100, this column is appended after the existing
                // entries and is marked as not printed.
                t_sys_grid_column_setting auto_print_status = new t_sys_grid_column_setting()
                {
                    flag = "SSQueryGrid",
                    field = "auto_print_status",
                    title = "自助打印状态",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 100,
                    operId = "",
                };
                cols.Add(auto_print_status);
            }
        }
    }
}
