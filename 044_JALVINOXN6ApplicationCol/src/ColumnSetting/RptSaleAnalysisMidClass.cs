/*
 * Builds the fixed column layout for one sales-analysis grid as a list of
 * t_sys_grid_column_setting records and returns it through IColumnSettings.Get. Every record
 * carries the same flag string, which matches the class name, so the list describes a single grid
 * layout. Six left-aligned text columns for region, branch and category codes and names come
 * first. Five right-aligned numeric columns follow, using the "qty" or "amount" formatter. Nothing
 * is read from outside and nothing is cached, so each call constructs the whole list afresh.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. Apart from the flag value, its column list matches
    /// RptSaleAnalysisSmallClass entry for entry. It differs from RptSaleAnalysisMidClassGroup only
    /// in giving every column sortable "0".
    /// </summary>
    public class RptSaleAnalysisMidClass : IColumnSettings
    {
        /// <summary>
        /// Creates eleven new setting objects in a new list on every call. A caller that edits or
        /// reorders the result therefore does not change what the next call returns. The method
        /// takes no input, so there is no empty, null or failing case to handle.
        /// </summary>
        public List<XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // The collection initializer fixes the list order. Entries appear in ascending
            // orderIndex, but the indexes run 0 through 6 and then 8, 10, 13 and 14, so they are
            // not list positions. For example, ret_qty sits at list position 7 with orderIndex 8,
            // and sum_qty sits at position 10 with orderIndex 14. Code that pairs a column with
            // its index must read orderIndex rather than count entries.
            List<XN6.Entity.t_sys_grid_column_setting> result = new List<XN6.Entity.t_sys_grid_column_setting>()
            {
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        // The flag-like properties sortable, hidden, checkbox and isPrint are
                        // strings "0" or "1", not bool. In this list every column has hidden "0",
                        // checkbox "0", isPrint "1" and sortable "0". editor, styler, editable and
                        // operId are empty strings throughout. formatter is set only on the
                        // numeric columns. halign is "center" for every header, while align is
                        // "left" for codes and names and "right" for quantities and amounts.
                        flag = "RptSaleAnalysisMidClass",
                        field = "branch_clsno",
                        title = "区域编码",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 0,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "branch_clsname",
                        title = "区域名称",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 1,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "branch_no",
                        title = "分店编码",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "branch_name",
                        title = "分店名称",
                        width = 120,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 3,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "item_clsno",
                        title = "类别编码",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 4,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "item_clsname",
                        title = "类别名称",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 5,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "sale_qty",
                        title = "销售数量",
                        width = 90,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 6,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "ret_qty",
                        title = "退货数量",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 8,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "giv_qty",
                        title = "赠送数量",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 10,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "pre_amt",
                        title = "让利金额",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 13,
                        editable = "",
                        operId = "",
                    },
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        flag = "RptSaleAnalysisMidClass",
                        field = "sum_qty",
                        title = "数量小计",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 14,
                        editable = "",
                        operId = "",
                    },
            };


            // The list is returned in its declaration order. Widths are 80 except branch_name at
            // 120, sale_qty at 90, and ret_qty, giv_qty and pre_amt at 100. That makes the total
            // across all eleven columns 6×80 + 120 + 90 + 3×100 = 990 in whatever unit the width
            // property uses. Changing one width or adding a column changes that total.
            return result;
        }
    }
}
