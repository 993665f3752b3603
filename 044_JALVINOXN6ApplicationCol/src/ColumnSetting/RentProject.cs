/*
 * Defines the fixed column layout for the grid keyed "RentProject". Its ten columns cover trans_no
 * and trans_name, the cost_price and rent_price amounts, memo, the qty stock figure, branch code
 * and name, type_charge and a unit_time value whose title marks it as minutes. Get builds the
 * records from literals with no stored state, so each call is independent and always returns ten
 * entries. Unlike the query and reception layouts, some entries here set editor to "span" and one
 * sets editable to "1". That means per-column edit settings live alongside display settings in
 * this list.
 */
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib.Basic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no fields, so every instance returns the same layout.
    /// </summary>
    public class RentProject : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list on every call, so edits a caller makes to the returned entries do
        /// not carry into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order and orderIndex differ here. orderIndex starts at 2 for trans_no rather
            // than 0. memo is listed fifth with orderIndex 7, while qty, listed sixth, has
            // orderIndex 6. Ordering by orderIndex therefore puts qty before memo, and ordering by
            // list position puts memo first, so moving a column means adjusting both.
            List<t_sys_grid_column_setting> columnSettingsList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                   // trans_no, trans_name and memo carry editor "span", and cost_price is the only
                   // entry with editable "1". sortable is "0" for trans_no, trans_name and
                   // cost_price and empty for the other seven. cost_price, rent_price and qty are
                   // the right-aligned cells and use the amount, amount and qty formatters.
                   // type_charge uses tpCharged and unit_time uses int, and the rest leave
                   // formatter empty.
                   flag = "RentProject",
                   field = "trans_no",
                   title = "子项编码",
                   width = 110,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "span",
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
                   flag = "RentProject",
                   field = "trans_name",
                   title = "物品名称",
                   width = 120,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "span",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 3,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "cost_price",
                   title = "额定押金",
                   width = 110,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 4,
                   editable = "1",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "rent_price",
                   title = "额定租金",
                   width = 110,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 5,
                   editable = "",
                   operId = ""
                },

               new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "memo",
                   title = "备注",
                   width = 172,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "span",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 7,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "qty",
                   title = "库存",
                   width = 80,
                   align = "right",
                   halign = "center",
                   formatter = "qty",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 6,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "branch_no",
                   title = "门店编码",
                   width = 110,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 8,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "branch_name",
                   title = "门店名称",
                   width = 140,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 9,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "type_charge",
                   title = "计费方式",
                   width = 80,
                   align = "left",
                   halign = "center",
                   formatter = "tpCharged",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 10,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProject",
                   field = "unit_time",
                   title = "免超时时间(分钟)",
                   width = 160,
                   align = "left",
                   halign = "center",
                   formatter = "int",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 11,
                   editable = "",
                   operId = ""
                },




            };

            // C# allows the trailing comma after the unit_time entry in a collection initializer,
            // so a new entry can be appended straight after it. Widths sum to
            // 110+120+110+110+172+80+110+140+80+160 = 1192 units.
            return columnSettingsList;
        }
    }
}
