/*
 * Supplies the five column settings for the grid flagged BranchItemDeliveryPrice: item code, item
 * name, price type, symbol and value. Each column spells out all sixteen properties instead of
 * relying on defaults. Get reads no state and builds a new list from constants on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BranchItemDeliveryPrice : IColumnSettings
    {
        /// <summary>
        /// There are no parameters and nothing is cached, so repeated calls return equal but
        /// separate lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row has sortable "1", hidden "0", isPrint "1" and a centred header. Cell
            // alignment varies: left for spec_code, spec_name and spec_val, right for price_option
            // and spec_symbol. orderIndex follows list position from 0 to 4.
            var collection = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The flag is written out literally in each of the five rows rather than held
                    // in a shared local, so renaming it means changing every entry.
                    flag="BranchItemDeliveryPrice",
                    field = "spec_code",
                    title = "商品货号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNo",
                    sortable = "1",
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
                    flag="BranchItemDeliveryPrice",
                    field = "spec_name",
                    title = "商品名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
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
                    flag="BranchItemDeliveryPrice",
                    field = "price_option",
                    title = "价格类型",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price_option",
                    editor = "edPriceOption",
                    sortable = "1",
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
                    flag="BranchItemDeliveryPrice",
                    field = "spec_symbol",
                    title = "符号",
                    width = 60,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "edSpecSymbol",
                    sortable = "1",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="BranchItemDeliveryPrice",
                    field = "spec_val",
                    title = "数值",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    editor = "editorAmount",
                    sortable = "1",
                    hidden="0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable="1",
                    operId=""
                },
            };
            // spec_val is the only column whose editable is "1"; the other four leave it empty.
            // spec_name uses the "span" editor, and each other column names its own editor key,
            // such as edItemNo or edPriceOption.
            return collection;
        }
    }
}
