/*
 * Builds the fixed eleven-column layout for the member cumulative full-amount gift redemption
 * query, returned by Get as t_sys_grid_column_setting rows flagged
 * "RptVipCumalativeFullGiftQuery". Get reads no state and takes no arguments, so each call
 * produces the same columns. These are member ID, name and level, the sheet number, the gifting
 * store, the gift item, the quantity given, and who performed the operation and when.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员累计满额赠品兑换查询列名
    /// </summary>
    public class RptVipCumalativeFullGiftQuery : IColumnSettings
    {
        /// <summary>
        /// Creates and returns a new list on each call, with no caching in a field, so changes a
        /// caller makes to the returned rows stay in that caller's copy. It never returns null or
        /// an empty list; the result always holds the eleven entries below in the order written.
        /// The flag value is spelled exactly like the class name, including "Cumalative", and any
        /// added column needs that same spelling to match the other entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 for card_id to 10 for oper_name and matches list position, so
            // inserting a column means renumbering every entry after it. Every width is 100 except
            // sheet_no at 150, giving 1150 in total. All entries share halign "center", sortable
            // "1", hidden "0", checkbox "0" and isPrint "1". Only align and formatter vary between
            // them.
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The flag is the same string on all eleven entries. Branch_no and branch_name
                    // are titled as the store that gave the gift, and item_no and item_name as the
                    // gifted item's code and name. The store and item columns therefore describe
                    // the gift, not a sale.
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "card_id",
                    title = "会员ID",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "vip_name",
                    title = "会员名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "type_name",
                    title = "会员等级",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "sheet_no",
                    title = "单据编号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "branch_no",
                    title = "赠送门店编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "branch_name",
                    title = "赠送门店名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "item_no",
                    title = "货号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "item_name",
                    title = "品名",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "get_nums",
                    title = "赠送数量",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "oper_date",
                    title = "操作时间",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCumalativeFullGiftQuery",
                    field = "oper_name",
                    title = "操作人",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                }
           };
            // Returns the list as built. Get_nums is the only right-aligned column and the only
            // one with a formatter, "qty". Oper_date is centered but its formatter is empty, so
            // this layout requests no date formatting for that column.
            return sysGridStyles;
        }
    }
}
