/*
 * Lays out a five-column grid for the quantity-and-rate summary grouped by item class, keyed by
 * item_clsno and item_clsname. RptLossQueryItemCls's Get builds new t_sys_grid_column_setting rows
 * flagged "RptLossQueryItemCls", with orderIndex 0 to 4 matching list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptLossQueryItemCls : IColumnSettings
    {
        /// <summary>
        /// Returns a separately allocated list per call. Nothing is cached, so caller edits never
        /// leak into later results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Widths are 150 for the class code, 200 for its name and 150 for each
                    // quantity. jo_rate is narrower at 110 and shares the profitRate formatter
                    // used by the other summary layouts.
                    flag = "RptLossQueryItemCls", field = "item_clsno", title = "大类编码", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemCls", field = "item_clsname", title = "大类名称", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemCls", field = "di_qty", title = "入库数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemCls", field = "jo_qty", title = "报损数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemCls", field = "jo_rate", title = "损耗率", width = 110,
                    align = "right", halign = "center", formatter = "profitRate",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 4, editable = "", operId = ""
                }
            };
            // Hands back the five rows as written.
            return list;
        }
    }
}
