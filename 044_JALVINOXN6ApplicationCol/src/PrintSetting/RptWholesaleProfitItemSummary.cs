/*
 * Supplies the default print-grid columns for wholesale profit broken down to single items within
 * warehouse and class. Get rebuilds the thirteen descriptors on each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitItemSummary:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex goes 0, 1 and then 4 to 14, so 2 and 3 are unused. This is the only
            // profit layout that shows item_no, item_name and item_subno. It ends with
            // not_cost_amt, a cost column without tax that uses the amount formatter. real_qty is
            // 80 wide here instead of 90. All thirteen columns are visible, and their widths add
            // to 1210.
            List<PrintGridColumnDTO> jsonlst = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "成本金额", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_per", title = "毛利率", hidden = false, width = 80, orderIndex = 13, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "not_cost_amt", title = "不含税成本金额", hidden = false, width = 100, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" },
 };
            // Each call returns a new list, so edits by one caller do not reach later calls.
            return jsonlst;
        }
    }
}
