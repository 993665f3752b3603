/*
 * Supplies the default print grid columns for a per-shift profit analysis grouped by item. Get
 * returns a new list of 13 visible columns with temp_no -1, sum "0" and orderIndex 0 to 12,
 * matching list position. It mirrors ShiftRptProfitAnalysisClass, except that item_no, item_name
 * and sale_way replace the class and sup-flag columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class ShiftRptProfitAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// item_no and item_name are 140 wide, not 80 like the class columns in
        /// ShiftRptProfitAnalysisClass. sale_way takes the 60-wide slot that item_sup_flag holds
        /// there, with the same title.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // From shift_no onward, the columns match the class version exactly. sale_qnty uses
            // "qty"; the three amount columns use "amount"; rate_saleamt, profit_rate and
            // rate_profit use "profitRate". All figure columns are right-aligned at width 90.
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                     new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 140, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "商品名称", hidden = false, width = 140, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "经营方式", hidden = false, width = 60, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "shift_no", title = "班次", hidden = false, width = 60, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "sale_qnty", title = "销售数量", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "rate_saleamt", title = "销售金额占比", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "cost_amt", title = "销售成本", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "profit_amt", title = "毛利", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "profit_rate", title = "毛利率", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "rate_profit", title = "毛利占比", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
                };
            // A new list is returned each time, so callers cannot affect one another's columns.
            return pgColList;
        }
    }
}
