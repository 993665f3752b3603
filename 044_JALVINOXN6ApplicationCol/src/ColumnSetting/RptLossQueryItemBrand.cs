/*
 * Defines the same five-column quantity-and-rate layout as the branch summary, grouped by brand
 * instead. The first two rows bind item_brand and item_brandname. RptLossQueryItemBrand's Get
 * returns fresh t_sys_grid_column_setting rows flagged "RptLossQueryItemBrand" with orderIndex 0
 * to 4.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptLossQueryItemBrand : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call. No input is used, so repeated calls yield equal but
        /// independent rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The key columns are left-aligned with no formatter. di_qty and jo_qty are
                    // right-aligned and formatted with qty, and jo_rate is right-aligned and
                    // formatted with profitRate at width 110. Every column is sortable and
                    // printable.
                    flag = "RptLossQueryItemBrand", field = "item_brand", title = "品牌编码", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemBrand", field = "item_brandname", title = "品牌名称", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemBrand", field = "di_qty", title = "入库数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemBrand", field = "jo_qty", title = "报损数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemBrand", field = "jo_rate", title = "损耗率", width = 110,
                    align = "right", halign = "center", formatter = "profitRate",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 4, editable = "", operId = ""
                }
            };
            // Returns the list in written order; Get applies no sorting.
            return list;
        }
    }
}
