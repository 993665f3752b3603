/*
 * Supplies the default print grid layout for a brand profit analysis without the tax-exclusive
 * columns. Get returns a new list of twelve column definitions. Seven are left-aligned identifiers
 * for region, branch, brand and business mode. Five are right-aligned figures for quantity, sales
 * amount, sales cost, gross profit and profit rate. The class carries no state.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using System.Collections.Generic;

    using JALVINO.XN6.Application.Core;

    /// <summary>
    /// Every column here also appears in RptProfitAnalysisNewBrand with the same field, width,
    /// alignment and formatter; only the avg_cost_amt title and the later orderIndex values differ.
    /// </summary>
    public class RptProfitAnalysisNewBrandNoGroup : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Builds new objects on each call, so the returned list belongs to the caller to change.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 11 without gaps and matches list position, so sorting by
            // it keeps this sequence. profit_rate uses the profitRate formatter rather than
            // amount, and every column keeps sum "0".
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>
                                                   {
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "经营方式", hidden = false, width = 60, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "qty", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "profit_rate", title = "毛利率", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "profitRate", sum = "0" }
                                                   };
            // No filtering by hidden happens here; all twelve columns are returned as visible.
            return dtoList;
        }
        #endregion

    }
}
