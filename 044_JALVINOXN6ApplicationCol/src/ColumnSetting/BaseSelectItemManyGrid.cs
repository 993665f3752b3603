/*
 * Supplies the column layout for a multi-select item picker grid: a leading checkbox column
 * followed by six item columns, each described by one t_sys_grid_column_setting entry. Get builds
 * the list from literals on every call and reads no state or input, so callers receive fresh
 * objects they may change without touching later results. All entries share one flag string, which
 * ties them to the same grid. Settings such as hidden, checkbox and isPrint are strings like "0",
 * "1" or "" rather than booleans.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so this layout can be fetched through the same Get call as the
    /// other grid layouts in this namespace; the class holds no fields.
    /// </summary>
    public class BaseSelectItemManyGrid : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns seven entries in list order: cb, item_no, item_subno, item_name, item_size,
        /// sale_price and item_rem. Nothing is read or cached, so every call yields the same
        /// contents.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The cb and item_no entries both have orderIndex 0, while the rest run 1 to 5, so
            // orderIndex alone does not separate the first two and only their list position does.
            // The comma after the last entry is a permitted trailing comma in a C# collection
            // initializer and adds no element.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // The first entry is the selection column: checkbox is "1" only here,
                            // and its title is the field name cb itself. Only sale_price differs
                            // in layout from the text columns, with align "center", sortable "0"
                            // and formatter "price". Every other entry leaves sortable and
                            // formatter empty.
                            flag="BaseSelectItemManyGrid",
                            field="cb",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="cb",
                            editor="",
                            formatter="",
                            checkbox="1",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectItemManyGrid",
                            field="item_no",
                            width=105,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="货号",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectItemManyGrid",
                            field="item_subno",
                            width=103,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="自编码",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectItemManyGrid",
                            field="item_name",
                            width=196,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=2,
                            sortable="",
                            title="品名",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectItemManyGrid",
                            field="item_size",
                            width=75,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=3,
                            sortable="",
                            title="规格",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectItemManyGrid",
                            field="sale_price",
                            width=100,
                            align="center",
                            halign="center",
                            hidden="0",
                             orderIndex=4,
                             sortable="0",
                            title="零售价",
                            editor="",
                            formatter="price",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                        new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectItemManyGrid",
                            field="item_rem",
                            width=100,
                            align="left",
                            halign="center",
                            hidden="0",
                             orderIndex=5,
                            sortable="",
                            title="助记码",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        },
                                                 
            };
            // No reference to the list is kept here, so whatever a caller does to it stays with
            // that caller.
            return list;
        }

        #endregion
    }
}
