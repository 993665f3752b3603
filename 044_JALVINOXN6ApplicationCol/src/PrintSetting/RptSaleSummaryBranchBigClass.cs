/*
 * Supplies the default print columns for a sales summary broken down by branch and then by item
 * category. Branch code and name come first, followed by category code and name, then quantity,
 * amount, cost, gross profit, margin, the hidden sales share and the two pre-tax figures. Get
 * returns a new list on each call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has the category columns of RptSaleSummaryBigClass with the branch pair placed ahead of
    /// them. It has no kb_sale_amt column.
    /// </summary>
    public class RptSaleSummaryBranchBigClass : IPrintSettings
    {
        /// <summary>
        /// Returns twelve columns with orderIndex 0 to 11 in list order. The four key columns are
        /// left-aligned and the rest are right-aligned under centered headers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_rate is the only hidden column, and it uses formatSaleRate. The two pre-tax
            // columns are 200 wide, the widest here.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 79, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 79, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 79, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_rate", title = "毛利率", hidden = false, width = 86, orderIndex = 8, align = "right", halign = "center", formatter = "percent", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "sale_rate", title = "销售占比", hidden = true, width = 86, orderIndex = 9, align = "right", halign = "center", formatter = "formatSaleRate", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "not_tax_amt", title = "不含税销售金额", hidden = false, width = 200, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "not_tax_cost_amt", title = "不含税销售成本", hidden = false, width = 200, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"},
            };

            // temp_no is -1 and sum is "0" for every entry.
            return list;
        }
    }
}
