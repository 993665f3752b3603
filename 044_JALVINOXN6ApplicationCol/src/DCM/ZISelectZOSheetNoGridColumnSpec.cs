/*
 * Appends five "BaseSelectSheetNo" columns to the caller's list, then marks every column in the
 * list sortable. The five are the warehouse name (仓库), a "referenced" text (是否引用), a hidden
 * Used_Voucher field, the work date and the memo. The EnSort pass covers every entry, both the
 * ones already present and the new ones. So the three columns declared with an empty sortable end
 * up sortable like the others.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class ZISelectZOSheetNoGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "branch_name",
                title = "仓库",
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
                field = "Used_VoucherText",
                title = "是否引用",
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
                orderIndex = 4,
                operId = ""
            };
            // Has an empty title and width 0, is hidden and is not printed. It carries the raw
            // Used_Voucher value next to the displayed Used_VoucherText column. EnSort still sets
            // its sortable to "1".
            t_sys_grid_column_setting col3 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "Used_Voucher",
                title = "",
                width = 0,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            // Uses the "datetime" formatter. The operation-time column in
            // YDSelectDYSheetNoGridColumnSpec, by contrast, uses oper_date with no formatter.
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "work_date",
                title = "操作时间",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "memo",
                title = "备注",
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
                orderIndex = 7,
                operId = ""
            };


            cols.Add(col1);
            cols.Add(col2);
            cols.Add(col3);
            cols.Add(col4);
            cols.Add(col5);
            // Runs after all five adds so they are included, and it also changes any columns the
            // caller passed in.
            EnSort(cols);
        }

        /// <summary>
        /// Sets sortable to "1" on every element whose value is anything else, including null or
        /// "". An empty list is left as it is. The list itself is not modified, so the foreach
        /// keeps working.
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
