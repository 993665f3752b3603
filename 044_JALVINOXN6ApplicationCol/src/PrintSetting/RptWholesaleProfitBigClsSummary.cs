/*
 * Supplies the default print-grid columns for wholesale profit summarised by warehouse and item
 * class. The layout is the same list, field for field, as the one in RptWholesaleProfitClsSummary,
 * and Get rebuilds it on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitBigClsSummary:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Holds nine visible columns: two warehouse fields, two class fields, then quantity,
            // sales, cost, gross profit and margin. orderIndex goes 0 to 6 and then 8 and 9, so 7
            // is never used. The widths add to 810.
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
            // Each call returns a new list, so edits made by one caller do not carry over to the
            // next call.
            return jsonlst;
        }
    }
}
