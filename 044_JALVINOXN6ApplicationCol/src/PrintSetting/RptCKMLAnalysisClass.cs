/*
 * Returns to IPrintSettings the nine print columns of the RptCKMLAnalysisClass report: four branch
 * and class identity columns, then five numeric columns. Get rebuilds the list on every call and
 * shares nothing between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCKMLAnalysisClass : IPrintSettings
    {
        /// <summary>
        /// Each call gives the caller its own list and its own DTOs.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // so_qty uses the "qty" formatter key, so_amt, avg_cost_amt and avg_profit_amt use
            // "amount", and perprofit uses "percent"; the first four columns name none. Widths are
            // 80+120+100+100 = 400 for the identity columns plus 5×90 = 450 for the numeric ones,
            // 850 in all. orderIndex runs 0 to 8, and all columns are visible and left-aligned.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "门店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 4, align = "left", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "perprofit", title = "毛利率", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center", formatter = "percent", sum = "0" }
            };

            return headList;
        }
    }
}
