/*
 * Builds the fixed default column layout for the grid keyed "CSGrid" as eight
 * t_sys_grid_column_setting entries. Each entry gives a data field, a header title, a width,
 * alignments and an editor name. Only item_no, item_barcode, produce_date and valid_date set
 * editable to "1". The other columns use the editor "span" or leave editable empty, and valid_date
 * is the only column with a formatter ("outOfDate").
 */
using JALVINO.XN6.Entity;using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields or state, so an instance can be created and called
    /// in any order.
    /// </summary>
    public class CSGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on every call, so a caller that edits or reorders the result
        /// does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Entries appear in declaration order. orderIndex runs 0, 1, 3, 4, 4, 15, 16, 25, so
            // it has gaps, and item_barcode and unit_no both carry 4, which means orderIndex alone
            // cannot tell those two apart. The eight widths add up to
            // 105+103+196+130+44+120+103+120 = 921.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
// Every entry's flag equals the class name as a string literal, so renaming the class leaves the
// flag unchanged. The switch-like fields hold strings such as "0", "1" or "" rather than booleans.
flag = "CSGrid",
field = "item_no",
title = "货号",
width = 105,
align = "left",
halign = "center",
formatter = "",
editor = "edItemNoText",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 0,
editable = "1",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSGrid",
field = "item_subno",
title = "自编码",
width = 103,
align = "left",
halign = "center",
formatter = "",
editor = "span",
sortable = "",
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
flag = "CSGrid",
field = "item_name",
title = "品名",
width = 196,
align = "left",
halign = "center",
formatter = "",
editor = "span",
sortable = "",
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
flag = "CSGrid",
field = "item_barcode",
title = "批次",
width = 130,
align = "left",
halign = "center",
formatter = "",
editor = "edBarcode",
sortable = "",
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
flag = "CSGrid",
field = "unit_no",
title = "单位",
width = 44,
align = "left",
halign = "center",
formatter = "",
editor = "span",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 4,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSGrid",
field = "produce_date",
title = "生产日期",
width = 120,
align = "left",
halign = "center",
formatter = "",
editor = "edProduceDate",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 15,
editable = "1",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSGrid",
field = "valid_date",
title = "有效日期",
width = 103,
align = "left",
halign = "center",
formatter = "outOfDate",
editor = "edValidDate",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 16,
editable = "1",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSGrid",
field = "memo",
title = "备注",
width = 120,
align = "left",
halign = "center",
formatter = "",
editor = "edMemoText",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 25,
editable = "",
operId = ""

                }
            };

            // Hands back the list as built, with memo last at orderIndex 25.
            return list;
        }

    }
}
