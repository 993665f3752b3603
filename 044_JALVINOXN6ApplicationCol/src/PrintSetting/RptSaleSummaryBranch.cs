/*
 * Supplies the default print columns for a sales summary per branch. It runs from quantity,
 * amount, cost, gross profit and margin through store expense, net profit, pre-tax figures, the
 * sales adjustment, the rounding-off amount and the actual sales amount. Get builds all fourteen
 * columns anew on each call, and the class keeps no state. Unlike the other summaries here, it has
 * no hidden sale_rate column.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless, with Get as its only member.
    /// </summary>
    public class RptSaleSummaryBranch : IPrintSettings
    {
        /// <summary>
        /// Returns fourteen columns. The order in the list and the order by orderIndex differ, so
        /// code that edits this layout must keep the two apart.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // ao_amt is fourth in the list but has orderIndex 10, and no column uses 7, 8 or 9.
            // Sorted by orderIndex, the sequence is 0 to 6 (branch_no to avg_rate), then ao_amt at
            // 10, profitamt at 11, and 12 to 16 for the pre-tax, adjustment, rounding and actual
            // amounts. The list itself has ao_amt between so_qty and so_amt.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "ao_amt", title = "门店费用", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 79, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 79, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 79, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_rate", title = "毛利率", hidden = false, width = 86, orderIndex = 6, align = "right", halign = "center", formatter = "percent", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "profitamt", title = "净利", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "not_tax_amt", title = "不含税销售金额", hidden = false, width = 120, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "not_tax_cost_amt", title = "不含税销售成本", hidden = false, width = 120, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0"},
new PrintGridColumnDTO() {temp_no = -1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 120, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0"},
new PrintGridColumnDTO() {temp_no = -1, field = "chg_amount", title = "抹零金额", hidden = false, width = 120, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0"},
new PrintGridColumnDTO() {temp_no = -1, field = "actual_saleAmt", title = "实际销售金额", hidden = false, width = 120, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0"},
};
            // Widths are 79 or 80 for the early columns and 120 for the last five. All columns
            // keep sum "0".
            return list;
        }
    }
}
