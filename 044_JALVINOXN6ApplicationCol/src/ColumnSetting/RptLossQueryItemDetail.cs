/*
 * Defines the widest of the quantity-and-rate layouts: ten columns at branch and item level.
 * RptLossQueryItemDetail's Get returns new t_sys_grid_column_setting rows flagged
 * "RptLossQueryItemDetail". The first seven rows are left-aligned descriptive fields: branch_no,
 * branch_name, item_no, item_subno, item_name, item_size and unit_no. They are followed by the
 * right-aligned di_qty, jo_qty and jo_rate. orderIndex runs 0 to 9 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through its single Get method and holds no state.
    /// </summary>
    public class RptLossQueryItemDetail : IColumnSettings
    {
        /// <summary>
        /// Builds everything inside the method. A call always yields ten new rows and never touches
        /// shared data.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All descriptive columns name no formatter and no editor. Every row has sortable "1",
            // hidden "0", checkbox "0" and isPrint "1", so the rows differ only in
            // flag-independent details: field, title, width, alignment, formatter and orderIndex.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Adding a column means giving it the same flag string and the next
                    // orderIndex. Get itself never re-numbers or sorts, so the orderIndex values
                    // and the list order must be kept in step by hand.
                    flag = "RptLossQueryItemDetail", field = "branch_no", title = "门店编码", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "branch_name", title = "门店名称", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "item_no", title = "货号", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "item_subno", title = "自编码", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "item_name", title = "商品名称", width = 200,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "item_size", title = "规格", width = 150, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",
                    isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "unit_no", title = "单位", width = 150, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",
                    isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "di_qty", title = "入库数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 7, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "jo_qty", title = "报损数量", width = 150,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 8, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLossQueryItemDetail", field = "jo_rate", title = "损耗率", width = 110,
                    align = "right", halign = "center", formatter = "profitRate",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 9, editable = "", operId = ""
                }
            };
            // Returns the ten rows in the order written.
            return list;
        }
    }
}
