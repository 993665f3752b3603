/*
 * Describes the grid columns of a sales report keyed by branch, supplier and item. RptJointSale's
 * Get builds thirteen t_sys_grid_column_setting rows, each tagged with the flag "RptJointSale",
 * and returns them as a list. The rows run from identifying columns (branch_no, supplier code and
 * name, item_no, item_name, item_subno, item_size) to numeric ones (sale quantity, amounts,
 * sup_ly_rate, rate_amt and sale_price). Each row is self-contained, and nothing is shared between
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. Get is the only member and the class holds no fields, so any
    /// instance produces the same layout.
    /// </summary>
    public class RptJointSale : IColumnSettings
    {
        /// <summary>
        /// Allocates and returns a new list each time. No input is read, so the result is identical
        /// on every call and is never null.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns are left-aligned and numeric columns are right-aligned, while every
            // header is centred through halign. Numeric columns pick a formatter by name: qty for
            // sale_qty, and amount for sale_amt, sup_ly_rate, rate_amt and sale_price. pay_flag is
            // right-aligned like the numbers but names no formatter. Get only sets these names; it
            // does not check that a formatter by that name exists.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Widths differ per column, from 70 for item_size up to 150 for item_name.
                    // Each row is a separate object, so changing a width, title or alignment here
                    // affects only the one column it sits in.
                    flag = "RptJointSale", field = "branch_no", title = "机构", width = 120,
                    align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "supcust_no", title = "供应商编码", width = 90,
                    align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "supcust_name", title = "供应商名称", width = 130,
                    align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "item_no", title = "货号", width = 110,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                    checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "item_name", title = "品名", width = 150, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "",
                    isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "item_subno", title = "自编码", width = 120, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "",
                    isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "item_size", title = "规格", width = 70, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "",
                    isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "sale_qty", title = "销售数量", width = 100,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 6, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "sale_amt", title = "销售金额", width = 100,
                    align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 7, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "sup_ly_rate", title = "代销扣率", width = 100,
                    align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 8, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "rate_amt", title = "扣率金额", width = 100,
                    align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 9, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "pay_flag", title = "账款生成标志", width = 80,
                    align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 11, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptJointSale", field = "sale_price", title = "零售价", width = 80,
                    align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",
                    styler = "", orderIndex = 12, editable = "", operId = ""
                }
            };
            // Returns the rows in the order they are written in the initializer. Get does no
            // sorting by orderIndex.
            return list;
        }
    }
}
