/*
 * Adds a single jf_flag column to the select-pay-way grid's column list, which arrives as an IList
 * and is changed in place.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Common
{
    public class BaseSelectPayWayGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var jfFlagCol = new t_sys_grid_column_setting
            {
                flag = "BaseSelectPayWayGrid",
                field = "jf_flag",
                title = "是否积分",
                width = 50,
                align = "left",
                halign = "center",
                formatter = "jfFlag",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = "",
            };
            // Appended after whatever cols already holds; the column uses the "jfFlag" formatter
            // and orderIndex 3.
            cols.Add(jfFlagCol);
        }
    }
}
