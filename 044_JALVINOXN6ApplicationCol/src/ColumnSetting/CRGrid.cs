/*
 * Defines the default, largely editable column layout for the grid flagged "CRGrid". Its headings
 * describe stock-count detail lines: item number, self-assigned code, batch, name, unit,
 * specification, brand, counted quantity, counted case count, production and validity dates, and a
 * memo. Get returns twelve t_sys_grid_column_setting rows built fresh on each call, with no stored
 * state. Unlike the query layouts, every row names an editor, and seven rows set editable to "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. The class has no fields, so it can be created and called any
    /// number of times with the same result.
    /// </summary>
    public class CRGrid : IColumnSettings
    {
        /// <summary>
        /// Every row carries flag "CRGrid", halign "center", hidden "0" and isPrint "1", with
        /// checkbox, styler and operId left empty. A new list and new row objects are made per
        /// call, so edits a caller makes to widths or order do not carry into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Editor names fall into two groups that line up with editable. item_no, item_barcode,
            // real_qty, large_qty, produce_date, valid_date and memo each name their own editor
            // and set editable "1". item_subno, item_name, unit_no, item_size and item_brandname
            // all name "span" and leave editable empty. A new input column would follow the first
            // pattern, a display-only column the second. The heading for item_barcode is 批次,
            // batch.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // orderIndex is not consecutive: the first nine rows take 0 to 8, then
                    // produce_date is 15, valid_date is 16 and memo is 25. List order still agrees
                    // with ascending orderIndex, so sorting the rows by it keeps their written
                    // order. A row placed between large_qty and produce_date could take any value
                    // from 9 to 14 without renumbering the others. produce_date is the only edited
                    // date column that names no formatter. The widths total 1237.
                    flag = "CRGrid",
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
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                    orderIndex = 2,
                    editable = "1",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
                    field = "item_size",
                    title = "规格",
                    width = 75,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
                    field = "item_brandname",
                    title = "品牌",
                    width = 75,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
                    field = "real_qty",
                    title = "实际盘点数量",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edRealQtyNumber",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "1",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
                    field = "large_qty",
                    title = "实际盘点箱数",
                    width = 87,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edLargeQtyNumber",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "1",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                new t_sys_grid_column_setting()
                {
                    flag = "CRGrid",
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
                    editable = "1",
                    operId = ""
                }
            };
            // Sortable is empty for every column, so this grid offers no sorting by default. The
            // two quantity columns use the "qty" formatter, are right aligned, and each has its
            // own number editor. valid_date uses the "outOfDate" formatter. memo has the
            // edMemoText editor and is editable, like the other edited columns.
            return list;
        }
    }
}
