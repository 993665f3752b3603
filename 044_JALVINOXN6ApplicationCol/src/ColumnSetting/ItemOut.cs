/*
 * Returns the default column layout for the grid flagged "ItemOut": Get builds six rows covering
 * branch_no, item_no, item_name, item_subno, sale_flag and stock_qty, and returns them. Unlike
 * lists that number their rows, every row here has orderIndex 0, so only their position in the
 * list separates them. sortable and checkbox are empty strings on every row rather than "0" or
 * "1". Each call creates new objects.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so each Get call is independent of the others.
    /// </summary>
    public class ItemOut:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is filled in the order written, from branch_no at index 0 to stock_qty at
            // index 5. If a caller sorts by orderIndex, all six keys are equal, so the result
            // depends on whether that sort keeps the original order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // Widths alternate between 160 and 190, and alignment alternates between
                    // center and left, from one row to the next: branch_no is 160 center, item_no
                    // is 190 left, item_name is 160 center, and so on up to stock_qty at 190 left.
                    // stock_qty has no formatter and is left-aligned here, whereas ItemStockGrid
                    // gives its stock_qty column the "qty" formatter and right alignment.
                    flag="ItemOut",
                    field="branch_no",
                    title="仓库编码",
                    width =160,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemOut",
                    field="item_no",
                    title="货号",
                    width =190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemOut",
                    field="item_name",
                    title="品名",
                    width =160,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemOut",
                    field="item_subno",
                    title="自编码",

                    width =190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemOut",
                    field="sale_flag",
                    title="状态",
                    width =160,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemOut",
                    field="stock_qty",
                    title="库存",
                    width =190,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
            };
            // The trailing comma after the last row is allowed by C# initializer syntax and adds
            // no element, so the list has exactly six rows.
            return list;
        }
    }
}
