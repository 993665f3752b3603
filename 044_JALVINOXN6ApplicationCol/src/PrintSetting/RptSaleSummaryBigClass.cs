/*
 * Supplies the default print columns for a sales summary grouped by item category. It covers
 * category code and name, sales quantity, amount, cost, gross profit, margin, sales share, pre-tax
 * amount and cost, and a sales adjustment amount. Get builds a fresh list on each call, and there
 * is no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has the same column layout as RptSaleSummaryBrand, except that the first two fields are
    /// item_clsno and item_clsname.
    /// </summary>
    public class RptSaleSummaryBigClass : IPrintSettings
    {
        /// <summary>
        /// Returns eleven columns with orderIndex 0 to 10 in list order. The two pre-tax columns
        /// are 200 wide and kb_sale_amt is 120.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_rate is the only column with hidden set to true, and the only one whose
            // formatter is formatSaleRate rather than amount, qty or percent. avg_rate uses
            // percent.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO() {temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 79, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 79, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 79, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_rate", title = "毛利率", hidden = false, width = 86, orderIndex = 6, align = "right", halign = "center", formatter = "percent", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "sale_rate", title = "销售占比", hidden = true, width = 86, orderIndex = 7, align = "right", halign = "center", formatter = "formatSaleRate", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "not_tax_amt", title = "不含税销售金额", hidden = false, width = 200, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "not_tax_cost_amt", title = "不含税销售成本", hidden = false, width = 200, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"},
new PrintGridColumnDTO() {temp_no = -1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 120, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"},
};
            // Every column has sum "0" and temp_no -1.
            return list;
        }
    }
}
