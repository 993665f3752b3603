/*
 * Supplies the grid column layout for the report flagged ShiftSaleClsSumRpt, which lists store,
 * shift, big, mid and small class, and item class, followed by sales quantity, sales amount and
 * cost amount. Its single Get method builds and returns a new list of thirteen
 * t_sys_grid_column_setting entries on each call. There is no shared state, so callers can alter
 * the returned list and its entries freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings. All configuration sits in the initializer
    /// inside Get.
    /// </summary>
    public class ShiftSaleClsSumRpt : IColumnSettings
    {
        /// <summary>
        /// The output depends on nothing external. There are no parameters, operId is empty on
        /// every entry, and the returned list always holds the same thirteen entries in the same
        /// order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each class level pairs a code column with a name column. The codes and shift_no are
            // 60 wide, while the names and branch_no are 100 wide. The three measures at the end
            // are right-aligned: sale_qnty uses the qty formatter, and sale_amt and cost_amt use
            // the amount formatter. Every entry is sortable, visible and printable, and carries
            // orderIndex 0. Checkbox is an empty string here, where ShiftLSDailyRpt uses "0".
            // Because orderIndex is the same everywhere, only position in this initializer sets
            // these entries apart.
            var listColumnsSetting = new List<t_sys_grid_column_setting>
            {                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "branch_no", title = "门店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "shift_no", title = "班次", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "big_cls", title = "大类编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "big_clsname", title = "大类名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "mid_cls", title = "中类编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "mid_clsname", title = "中类名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "sml_cls", title = "小类编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "sml_clsname", title = "小类名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "item_clsno", title = "类别", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "sale_qnty", title = "销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0",checkbox = "",isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "ShiftSaleClsSumRpt", field = "cost_amt", title = "成本金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 0, editable = "", operId = "" },
            };

            // The list is returned unsorted, so reordering the initializer changes the column
            // order the caller receives.
            return listColumnsSetting;
        }
    }
}
