/*
 * Supplies the default columns for the "AccountingCode" grid: code, name, rate, memo, two yes/no
 * flags, enabled and cash-drawer columns, eight in all. ColsDefaultSetting finds this class by
 * building the type name "ColumnSetting.AccountingCode" from the grid key, unless a named
 * registration answers first. Every column is visible and printable and has a centered header.
 * Every column also has orderIndex 0, so display order comes from list position unless
 * SetOrderAndName renumbers them 0 to 7. An appended print_num column would get 0 + 1 = 1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class name must equal the grid key, and reflection needs a public parameterless
    /// constructor to create it.
    /// </summary>
    public class AccountingCode : IColumnSettings
    {

        /// <summary>
        /// Builds new objects on each call; ColsDefaultSetting serializes the result once and
        /// caches it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns (name and memo) are 190 wide and left aligned; code, rate and the flag
            // columns are 160 wide and centered.
            var lst = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // The flag on every row matches the grid key, so the rows belong to the same
                    // grid as the cache entry.
                    flag = "AccountingCode",
                    field = "pay_way",
                    title = "编码",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "pay_name",
                    title = "名称",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "rate",
                    title = "汇率",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "pay_memo",
                    title = "备注",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "jf_flag_name",
                    title = "是否积分",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "jk_flag_name",
                    title = "是否需缴款",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    editable = "",
                    styler = "",
                    orderIndex = 0,
                    operId = ""
                },new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "acc_flag",
                    title = "是否启用",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "open_drawer_flag",
                    title = "是否开启钱箱",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
            };
            // Never empty, so the cache always stores this list on first use.
            return lst;
        }
    }
}
