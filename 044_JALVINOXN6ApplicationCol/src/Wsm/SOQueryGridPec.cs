/*
 * Adds a self-service print status column to the sales-outbound query grid when the
 * auto2_print_flag switch is on. When the switch is off, the list passed in is left as it was.
 */
using System.Collections.Generic;

using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 销售出库查询列规格
    /// </summary>
    public class SOQueryGridPec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // The switch is read through SysSettingCollections with "0" and false as the extra
            // arguments, and only a true result adds the column.
            bool isEnableAutoPrint =
                SysSettingCollections.GetSwitch(SettingName.auto2_print_flag, "0", false);
            if (isEnableAutoPrint)
            {
                // isPrint is "0" and orderIndex is 100, which sets this column apart from the
                // printable query columns. It is appended to the end of the list and nothing is
                // reordered.
                t_sys_grid_column_setting auto_print_status = new t_sys_grid_column_setting()
                {
                    flag = "SOQueryGrid",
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
