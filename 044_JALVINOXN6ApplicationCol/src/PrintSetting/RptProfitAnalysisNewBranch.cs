/*
 * Supplies the default print grid layout for a profit analysis grouped by branch. Get returns a
 * newly built list of ten column definitions. Four columns identify the region and branch, and six
 * numeric ones cover sales quantity, sales amount with and without tax, cost, gross profit and
 * profit rate. The numeric columns are right-aligned and use the qty, amount or profitRate
 * formatter.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using System.Collections.Generic;

    using JALVINO.XN6.Application.Core;

    /// <summary>
    /// Stateless; every call yields the same layout.
    /// </summary>
    public class RptProfitAnalysisNewBranch : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Builds the list from scratch on each call, so each caller receives independent objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is 0 to 3 for the identifying columns, then 5, 6, 6, 10, 11 and 12 for
            // the numeric ones. Because so_amt and not_tax_amt share 6, ordering by orderIndex
            // alone leaves their relative order to whatever sort is used.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>
                                                   {
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "so_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "so_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "not_tax_amt", title = "不含税销售金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "profit_rate", title = "毛利率", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "profitRate", sum = "0" }
                                                   };
            // The list order, not orderIndex, is the only sequence this method fixes.
            return dtoList;
        }
        #endregion

    }
}
