/*
 * Supplies the default print-grid columns for wholesale profit summarised by warehouse only. Get
 * rebuilds the same seven descriptors on each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitBranchSummary:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The columns match the other profit summaries, minus the grouping fields. orderIndex
            // therefore reads 0, 1, 4, 5, 6, 8, 9, skipping 2, 3 and 7. All seven columns are
            // visible, and their widths add to 620.
            List<PrintGridColumnDTO> jsonlst = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "成本金额", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_per", title = "毛利率", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
 };
            // Each call returns a new list that belongs to the caller.
            return jsonlst;
        }
    }
}
