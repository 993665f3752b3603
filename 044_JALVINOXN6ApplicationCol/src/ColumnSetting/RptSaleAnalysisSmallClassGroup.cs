/*
 * Defines the grouped small-class sales-analysis grid layout as eleven t_sys_grid_column_setting
 * records, each tagged "RptSaleAnalysisSmallClassGroup". Column fields, titles, widths, alignment
 * and formatters are the same as in the ungrouped small-class layout. The difference is that
 * sale_qty, ret_qty, giv_qty, pre_amt and sum_qty are marked sortable. Get is self-contained and
 * rebuilds the whole list on each call, sharing nothing with the other layouts.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. Its content matches RptSaleAnalysisMidClassGroup except for the
    /// flag. It matches RptSaleAnalysisSmallClass except for the flag and the five sortable numeric
    /// columns.
    /// </summary>
    public class RptSaleAnalysisSmallClassGroup : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list holding new objects. Edits a caller makes to the result,
        /// such as flipping hidden or changing width, stay local to that result. With no
        /// parameters, there is no input to validate.
        /// </summary>
        public List<XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Entries follow ascending orderIndex, but the sequence 0–6, 8, 10, 13, 14 leaves
            // holes at 7, 9, 11 and 12. As a worked case, sum_qty is the eleventh and final entry
            // (position 10) yet has orderIndex 14. ret_qty is position 7 with orderIndex 8.
            // Inserting a new column means choosing an orderIndex relative to these values, not
            // relative to list position.
            List<XN6.Entity.t_sys_grid_column_setting> result = new List<XN6.Entity.t_sys_grid_column_setting>()
            {
		new XN6.Entity.t_sys_grid_column_setting()
                    {
                        // Every entry must carry this same flag text, which equals the class name.
                        // sortable is the string "1" only on the five numeric columns and "0" on
                        // the six region, branch and category columns. hidden "0", checkbox "0"
                        // and isPrint "1" hold for all eleven. editor, styler, editable and operId
                        // are empty everywhere. formatter is empty for text columns, "qty" for the
                        // quantity columns and "amount" for pre_amt.
                        flag = "RptSaleAnalysisSmallClassGroup",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
                        field = "sale_qty",
                        title = "销售数量",
                        width = 90,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
                        field = "ret_qty",
                        title = "退货数量",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
                        field = "giv_qty",
                        title = "赠送数量",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
                        field = "pre_amt",
                        title = "让利金额",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "1",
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
                        flag = "RptSaleAnalysisSmallClassGroup",
                        field = "sum_qty",
                        title = "数量小计",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 14,
                        editable = "",
                        operId = "",
                    },
            };


            // The list is returned in declaration order with eleven columns whose widths total
            // 990: six at 80, one at 90, three at 100 and branch_name at 120. Headers are centred
            // throughout. Cell alignment is "left" for the six code and name columns and "right"
            // for the five sortable numeric columns.
            return result;
        }
    }
}
