/*
 * Supplies the default print columns for a sales summary grouped by brand. Brand code and name are
 * followed by quantity, amount, cost, gross profit, margin, the hidden sales share, the two
 * pre-tax figures and a sales adjustment amount. Get returns a new eleven-column list on each
 * call, with no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has the same layout, widths and formatters as RptSaleSummaryBigClass, with item_brand and
    /// item_brandname as the two leading fields.
    /// </summary>
    public class RptSaleSummaryBrand : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 10 in list order. Only sale_rate has hidden set to true.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Both key columns are left-aligned with an empty formatter. Every figure column is
            // right-aligned, using qty for quantity, percent for avg_rate, formatSaleRate for
            // sale_rate and amount for the rest.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO() {temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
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
            // The list holds new DTO instances on every call, so edits by a caller do not reach
            // other callers.
            return list;
        }
    }
}
