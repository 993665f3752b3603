/*
 * Builds the fixed default column layout for the grid keyed "Customer" as six columns: customer
 * code, name, discount, settlement period, settlement method and default price. supcust_no names
 * the editor "editorItem", and check_out_flag names "editorAmount". check_out_flag and
 * acc_level_name set editable to "1". The last three columns use the "amount" formatter.
 */
using JALVINO.XN6.Entity;using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No fields or state; Get is the only member.
    /// </summary>
    public class Customer : IColumnSettings
    {
        /// <summary>
        /// Returns a new list each call, so callers own the entries they receive.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex is 0, 1 and then 2 on each of the last four entries, so those four are
            // ordered only by their list position. sup_name is the widest column at 230 and the
            // only one with halign "left"; the rest centre their headers. discount leaves sortable
            // empty where the others write "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
flag = "Customer",
field = "supcust_no",
title = "编码",
width = 100,
align = "left",
halign = "center",
formatter = "",
editor = "editorItem",
sortable = "0",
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
flag = "Customer",
field = "sup_name",
title = "名称",
width = 230,
align = "left",
halign = "left",
formatter = "",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 1,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "Customer",
field = "discount",
title = "折扣",
width = 70,
align = "center",
halign = "center",
formatter = "",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 2,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "Customer",
field = "check_out_day",
title = "结算周期",
width = 120,
align = "center",
halign = "center",
formatter = "amount",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 2,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "Customer",
field = "check_out_flag",
title = "结算方式",
width = 120,
align = "center",
halign = "center",
formatter = "amount",
editor = "editorAmount",
sortable = "0",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 2,
editable = "1",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "Customer",
field = "acc_level_name",
title = "默认价格",
width = 120,
align = "center",
halign = "center",
formatter = "amount",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 2,
editable = "1",
operId = ""

                }
            };

            // Returns the six entries with acc_level_name last.
            return list;
        }

    }
}
