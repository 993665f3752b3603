/*
 * Appends three "BaseSelectSheetNo" columns to the caller's list: requesting branch (要货分店),
 * shipping branch (发货分店) and operation time (操作时间), at order positions 2, 3 and 6. It then marks
 * every column in the list sortable, including ones that were there before the call. So after
 * Spec, col1 and col2 are sortable too, even though they are declared with an empty sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class YDSelectDYSheetNoGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "branch_name",
                title = "要货分店",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                operId = ""
            };
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "d_branch_name",
                title = "发货分店",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };
            t_sys_grid_column_setting col3 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "oper_date",
                title = "操作时间",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            cols.Add(col1);
            cols.Add(col2);
            cols.Add(col3);
            // Runs after the three adds so the new columns are covered. It walks the whole list,
            // not just the three columns added here.
            EnSort(cols);
        }

        /// <summary>
        /// Sets sortable to "1" on every element. Null, empty and any other values are overwritten,
        /// entries already "1" are left as they are, and an empty list does nothing. Only the
        /// items' properties change, not the list itself, so the foreach is not disturbed.
        /// </summary>
        public void EnSort(IList<t_sys_grid_column_setting> cols)
        {
            foreach (var col in cols)
            {
                if (col.sortable != "1")
                    col.sortable = "1";
            }
        }
    }
}
