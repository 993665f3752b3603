/*
 * Supplies the default print grid layout for a profit analysis by region, branch and item class.
 * Get returns a new list of sixteen column definitions. Seven left-aligned columns identify
 * region, branch, class and business mode. Nine right-aligned figures follow: quantity, sales
 * amount with and without tax, cost with and without tax, gross profit with and without tax,
 * profit rate and stock amount. It has the most columns of the layouts here.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using System.Collections.Generic;

    using JALVINO.XN6.Application.Core;

    /// <summary>
    /// Compared with RptProfitAnalysisNewClassNoGroup, it adds no_tax_avg_profit_amt and stock_amt.
    /// The other fourteen columns match in field, title, width, formatter and orderIndex.
    /// </summary>
    public class RptProfitAnalysisNewClass : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Allocates a fresh list per call, so no two callers share column objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex matches list position from 0 to 15 without gaps. Identifiers are 80 wide
            // except sale_way at 60, giving 540. Figures are 90 wide except no_tax_avg_cost_amt at
            // 120 and no_tax_avg_profit_amt at 100, giving 850, for 1390 across all sixteen
            // columns.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>
                                                   {
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "经营方式", hidden = false, width = 60, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "qty", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "not_tax_amt", title = "不含税销售金额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "no_tax_avg_cost_amt", title = "不含税成本金额", hidden = false, width = 120, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "no_tax_avg_profit_amt", title = "不含税毛利", hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "profit_rate", title = "毛利率", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "stock_amt", title = "库存金额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0" }
                                                   };
            // Returned in declaration order, which here equals ascending orderIndex.
            return dtoList;
        }
        #endregion

    }
}
