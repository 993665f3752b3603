/*
 * Lays out the item-level summary grid with five columns: item_no and item_name, then di_qty,
 * jo_qty and jo_rate. RptLossQueryItemSum's Get returns new t_sys_grid_column_setting rows flagged
 * "RptLossQueryItemSum", with orderIndex 0 to 4.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptLossQueryItemSum : IColumnSettings
    {
        /// <summary>
        /// Allocates a fresh list each call, so the result can be modified freely by the caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The text columns are left-aligned without a formatter. The quantity columns
                    // are right-aligned with qty, and jo_rate uses profitRate at width 110, the
                    // same as in the branch, brand and class layouts.
                    flag = "RptLossQueryItemSum", field = "item_no", title = "货号", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemSum", field = "item_name", title = "商品名称", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemSum", field = "di_qty", title = "入库数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemSum", field = "jo_qty", title = "报损数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemSum", field = "jo_rate", title = "损耗率", width = 110,
                    align = "right", halign = "center", formatter = "profitRate",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 4, editable = "", operId = ""
                }
            };
            // Returns the list unchanged and unsorted.
            return list;
        }
    }
}
