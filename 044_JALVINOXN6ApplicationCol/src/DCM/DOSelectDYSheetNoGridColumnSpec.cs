/*
 * Appends the branch, usage, time and memo columns to the sheet-number picker grid, then marks
 * every column in the list as sortable. The two usage columns depend on one system switch; the
 * others are always added. Because EnSort walks the whole list, columns that were already in cols
 * before Spec was called become sortable too.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DOSelectDYSheetNoGridColumnSpec:IGridColumnSpec
    {
        /// <summary>
        /// Columns are added in the order requesting branch, sending branch, optional usage pair,
        /// work date, memo, which matches orderIndex 2 through 7. Calling Spec twice on the same
        /// list appends a second set.
        /// </summary>
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var sysService = new SysSettingService();
            //要货分店列
            var dbranch_name = new t_sys_grid_column_setting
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
            //发货分店列
            var d_dbranch_name = new t_sys_grid_column_setting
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
            //是否引用列
            var used_Vouchertext = new t_sys_grid_column_setting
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
            //引用标记列
            var used_Voucher = new t_sys_grid_column_setting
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
            var work_date = new t_sys_grid_column_setting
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
            var memo = new t_sys_grid_column_setting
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
            cols.Add(dbranch_name);
            cols.Add(d_dbranch_name);

            // The visible usage-text column and the hidden, unprinted, zero-width Used_Voucher
            // column go in as a pair, so the grid has both or neither.
            if (sysService.ShowUsedVoucher())
            {
                cols.Add(used_Vouchertext);
                cols.Add(used_Voucher);
            }

            cols.Add(work_date);
            cols.Add(memo);

            // EnSort must run after all additions, so that the new columns whose sortable is ""
            // (the branch and usage ones) also end up sortable.
            EnSort(cols);
        }

        /// <summary>
        /// Sets sortable to "1" on every column whose value is anything else, including "" and
        /// null; columns already at "1" are left alone. It changes the column objects themselves,
        /// not the list.
        /// </summary>
        public void EnSort(IList<t_sys_grid_column_setting> cols)
        {
            foreach (var col in cols)
            {
                if (col.sortable != "1")
                {
                    col.sortable = "1";
                }
            }
        }
    }
}
