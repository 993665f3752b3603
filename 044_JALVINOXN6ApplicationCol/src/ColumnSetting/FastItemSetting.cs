/*
 * Lists the four columns for the grid flagged FastItemSetting: item code, item name, shortcut key
 * and memo. Get builds the list fresh from literal values on each call and has no inputs or shared
 * state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FastItemSetting : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // item_name and key both have orderIndex 1, and no row uses 2, so orderIndex alone
            // does not decide which of the two comes first.
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // item_no, key and memo set editable "1" and use text editors (edItemNoText,
                    // edKeyText, edMemoText). item_name uses "span" and leaves editable empty.
                    flag="FastItemSetting",
                    field = "item_no",
                    title = "货号",
                    width = 105,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNoText",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable="1",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="FastItemSetting",
                    field = "item_name",
                    title = "品名",
                    width = 300,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting
                {
                    flag="FastItemSetting",
                    field = "key",
                    title = "快捷键",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edKeyText",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable="1",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="FastItemSetting",
                    field = "memo",
                    title = "备注",
                    width = 196,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edMemoText",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable="1",
                    operId=""
                },
            };
            // Widths are 105, 300, 100 and 196, for 701 in total. Every row is visible and
            // printable, with sortable left empty.
            return collection;
        }
    }
}
