/*
 * Returns the default two-column layout for the grid flagged "ItemShowSet": item_no at orderIndex
 * 0 and item_name at orderIndex 1. Get builds these rows afresh on every call.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemShowSet:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // List order and orderIndex agree, so item_no is at index 0.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // item_no carries editor "span", while item_name has an empty editor. Both
                    // rows leave editable empty, have sortable "0" and use widths of 100 and 120.
                    flag="ItemShowSet",
                    field="item_no",
                    title="商品编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemShowSet",
                    field="item_name",
                    title="商品名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                }
            };
            // The same two rows, in this order, are returned each time, with nothing cached
            // between calls.
            return list;
        }
    }
}
