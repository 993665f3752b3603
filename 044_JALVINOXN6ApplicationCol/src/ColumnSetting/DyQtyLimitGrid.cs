/*
 * Defines seven column settings for a quantity-limit grid whose rows carry the flag DyQtyLimit.
 * The columns cover item code and name, box unit, and minimum and maximum order amounts counted
 * both in units and in boxes. Get holds no state and returns newly built objects each time, so
 * callers share nothing between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Rows are tagged DyQtyLimit, which is shorter than the class name, so searching by the class
    /// name will not find them.
    /// </summary>
    public class DyQtyLimitGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // In list order the orderIndex values are 0, 1, 2, 4, 5, 6 and 7, and no row uses 3.
            // Sorting by orderIndex therefore keeps the same sequence as the list. sortable and
            // editable are empty strings on all seven rows, not "0" or "1".
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // item_no uses the edItemNo editor. item_name and unit_box use "span", while
                    // each quantity column names its own editor key, from edMinQty to edMaxBoxQty.
                    flag="DyQtyLimit",
                    field = "item_no",
                    title = "商品货号",
                    width = 105,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNo",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DyQtyLimit",
                    field = "item_name",
                    title = "商品名称",
                    width = 120,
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
                    flag="DyQtyLimit",
                    field = "unit_box",
                    title = "箱装单位",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DyQtyLimit",
                    field = "min_qty",
                    title = "起订数量",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMinQty",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DyQtyLimit",
                    field = "max_qty",
                    title = "最高订货数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMaxQty",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DyQtyLimit",
                    field = "min_box_qty",
                    title = "起订箱数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMinBoxQty",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DyQtyLimit",
                    field = "max_box_qty",
                    title = "最高订货箱数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMaxBoxQty",
                    sortable = "",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable="",
                    operId=""
                },
            };
            // The four quantity columns share the "qty" formatter, right alignment and width 100.
            // Widths sum to 105 + 120 + 120 + 4 × 100 = 745.
            return collection;
        }
    }
}
