/*
 * Supplies the default print-grid columns for wholesale profit summarised by warehouse and item
 * class. Get rebuilds the list on each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitClsSummary:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These nine columns are the same fields, titles, widths and orderIndex values as in
            // RptWholesaleProfitBigClsSummary, so a change made to one does not reach the other.
            // orderIndex jumps from 6 to 8, and the widths add to 810.
            List<PrintGridColumnDTO> jsonlst = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "仓库编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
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
