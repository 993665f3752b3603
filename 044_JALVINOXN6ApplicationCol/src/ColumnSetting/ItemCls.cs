/*
 * Builds the column layout for the item category grid under the flag ItemCls: item_clsno,
 * item_clsname, comp_rate, profit_rate and display_flag. Each Get call creates five new entries
 * from literals and keeps no state, so callers may modify what they get back. The last three
 * columns are centred, marked sortable "0" and given the formatter names "price" or "displayflag".
 * The code and name columns leave those settings empty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one member and no fields.
    /// </summary>
    public class ItemCls : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns item_clsno, item_clsname, comp_rate, profit_rate and display_flag with
        /// orderIndex 0 to 4 in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // comp_rate and profit_rate share the "price" formatter name. Formatter names are
            // strings the compiler does not check, so renaming one elsewhere means editing this
            // text.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                new Entity.t_sys_grid_column_setting
                        {
                            // The code column is centred at width 160, the name column is
                            // left-aligned at 190, and the remaining three are 120 wide. Only the
                            // first two leave sortable empty while the others set it to "0", and
                            // any comparison treats those two strings as different values.
                            flag="ItemCls",
                            field="item_clsno",
                            width=160,
                            align="center",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="编码",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                    new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemCls",
                            field="item_clsname",
                            width=190,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="名称",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                           new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemCls",
                            field="comp_rate",
                            width=120,
                            align="center",
                            halign="center",
                            hidden="0",
                             orderIndex=2,
                            sortable="0",
                            title="提成比例",
                            editor="",
                            formatter="price",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                        new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemCls",
                            field="profit_rate",
                            width=120,
                            align="center",
                            halign="center",
                            hidden="0",
                             orderIndex=3,
                            sortable="0",
                            title="毛利率",
                            editor="",
                            formatter="price",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },

                         new Entity.t_sys_grid_column_setting
                        {
                            flag="ItemCls",
                            field="display_flag",
                            width=120,
                            align="center",
                            halign="center",
                            hidden="0",
                             orderIndex=4,
                            sortable="0",
                            title="前台显示",
                            editor="",
                            formatter="displayflag",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        }
            };
            // The list is not cached, so each call allocates five entries plus the list and
            // returns an independent set.
            return list;
        }

        #endregion
    }
}
