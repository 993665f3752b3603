/*
 * Supplies the grid column layout for the report flagged ShiftLSDailyRpt. Its one class implements
 * IColumnSettings, and its Get method returns twelve t_sys_grid_column_setting entries, one per
 * report field. Nothing is cached or shared between calls. Each call builds a new list with new
 * entries, so a caller can change the result without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state. All column definitions live in the initializer inside Get, so adding,
    /// removing or reordering a report column means editing that initializer.
    /// </summary>
    public class ShiftLSDailyRpt : IColumnSettings
    {
        /// <summary>
        /// Returns the column settings in the order they are declared. The list is never null or
        /// empty. Its contents do not depend on any input or on an operator, since every entry's
        /// operId is an empty string.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns (branch, cashier and shift) are left-aligned at width 80. oper_date
            // uses the date formatter at width 100. The six money columns, from pay_amount to
            // short_money, are right-aligned at width 90 with the amount formatter. All twelve are
            // sortable ("1"), visible (hidden "0") and printable (isPrint "1"), and checkbox is
            // "0" on each. orderIndex runs from 0 to 9 across the twelve entries, and casher_name,
            // oper_date and shift_no all carry 3.
            var listColumnsSetting = new List<t_sys_grid_column_setting>
            {                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "casher_id", title = "收银员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "casher_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "oper_date", title = "销售日期", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "shift_no", title = "班次", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "pay_amount", title = "应缴金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "other_amt", title = "其他已缴金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "amount", title = "实缴金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "c_diff", title = "长短款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "long_money", title = "长款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftLSDailyRpt", field = "short_money", title = "短款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
            };

            // The list is returned without sorting, so the initializer's order is the order the
            // caller receives.
            return listColumnsSetting;
        }
    }
}
