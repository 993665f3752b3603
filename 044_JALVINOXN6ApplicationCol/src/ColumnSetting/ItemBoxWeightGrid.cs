/*
 * Defines eight columns for the grid flagged ItemBoxWeightGrid. They cover item code, a type
 * number and type name, item name, base weight, matching piece count, tare weight and a memo. Get
 * reads no state and builds the list anew on every call. Two of the columns are set up as hidden
 * and non-printing, so the list holds more columns than are marked for display.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemBoxWeightGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // set_type and set_typename are the only rows with hidden "1", and both also set
            // isPrint "0". The other six are visible and printable, so the visible widths sum to
            // 1070 − 200 = 870.
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The item-code column is bound to set_code, not item_no, and uses the
                    // edItemNoText editor. orderIndex follows list position from 0 to 7.
                    flag="ItemBoxWeightGrid",
                    field = "set_code",
                    title = "货号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNoText",
                    sortable = "1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    editable="",
                    styler = "",
                    orderIndex = 0,
                    operId=""
                },
                   new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field = "set_type",
                    title = "类型编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden="1",
                    checkbox = "0",
                    isPrint = "0",
                    editable="",
                    styler = "",
                    orderIndex = 1,
                    operId=""
                },
             new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field = "set_typename",
                    title = "类型名称",
                    width =100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden="1",
                    checkbox = "0",
                    isPrint = "0",
                    editable="",
                    styler = "",
                    orderIndex = 2,
                    operId=""
                },
              new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field = "item_name",
                    title = "商品名称",
                    width =200,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    editable="",
                    styler = "",
                    orderIndex = 3,
                    operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field="Base_weight",
                    title="基础重量",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edBase_weight",
                    sortable="1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    editable="",
                    styler = "",
                    orderIndex = 4,
                    operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field="Base_num",
                    title="对应件数",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edBase_num",
                    sortable="1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    editable="",
                    styler = "",
                    orderIndex = 5,
                    operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field="Box_weight",
                    title="皮重重量",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edBase_weight",
                    sortable="1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    editable="",
                    styler = "",
                    orderIndex = 6,
                    operId=""
                },
                              new t_sys_grid_column_setting
                {
                    flag="ItemBoxWeightGrid",
                    field="memo",
                    title="备注",
                    width=350,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edMemo",
                    sortable="1",
                    hidden="0",
                    checkbox = "0",
                    isPrint = "1",
                    editable="",
                    styler = "",
                    orderIndex = 7,
                    operId=""
                }
            };

            // Base_weight, Base_num and Box_weight start with a capital letter, unlike the other
            // field names. Box_weight shares the edBase_weight editor key with Base_weight, and
            // memo is the widest column at 350.
            return collection;
        }
    }
}
