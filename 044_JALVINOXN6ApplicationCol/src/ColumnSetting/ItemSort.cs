/*
 * Returns the default columns for the grid flagged "ItemSort": item_no, item_name and item_order,
 * with orderIndex 0 to 2, built anew on each Get call. The first two rows match ItemShowSet's rows
 * apart from the flag. item_order is the only row here with editable "1".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemSort :IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The initializer adds rows in orderIndex order, so index and orderIndex match.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting()
                 {
                    // item_no has editor "span" but leaves editable empty. Only item_order pairs
                    // an editor, "edOrder", with editable "1", and it is also the narrowest row at
                    // width 80. All three rows have sortable "0" and hidden "0".
                    flag="ItemSort",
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
                    flag="ItemSort",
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
                 },
                 new t_sys_grid_column_setting()
                 {
                    flag="ItemSort",
                    field="item_order",
                    title="排序",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edOrder",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="1",
                    operId=""
                 }

            };
            // Returns the new three-row list. Changing a row above changes every later result.
            return list;
        }
    }
}
