/*
 * Supplies the fixed column layout for a print grid of monthly sales analysed by item category.
 * Each row has a code and name column, then twelve monthly sales-amount columns and twelve monthly
 * gross-profit columns. Get is the only member; it implements IPrintSettings and holds no state
 * between calls. The 26 entries are identical to those built by RptSalesMonthAnalysisBrand. A
 * change meant for both layouts has to be made in each file.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 门店月销售分析-商品类别
    /// </summary>
    public class RptSalesMonthAnalysisClass : IPrintSettings
    {
        /// <summary>
        /// Builds a new list of new column objects each time it is called, so callers may change or
        /// reorder the result freely without affecting later calls. With no input and no branches,
        /// every call yields the same 26 columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Columns appear in display order. group_no and group_name take orderIndex 0 and 1,
            // and amt_1 to amt_12 take 2 to 13. prof_1 to prof_12 take 33 to 44, so values 14 to
            // 32 are unused and the profit block still sorts after the sales block. For example,
            // amt_12 has index 13 and prof_1 has 33. Only the two text columns are left-aligned
            // with an empty formatter; the other 24 are right-aligned and use formatter "amount".
            // Widths sum to 2760, of which 210 are text columns.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO {temp_no = -1, field="group_no", title="编码"
                    , hidden = false, width = 90, orderIndex =0, align="left", halign ="center", formatter="",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="group_name", title="名称"
                    , hidden = false, width = 120, orderIndex =1, align="left", halign ="center", formatter="",sum="0"},

                new PrintGridColumnDTO {temp_no = -1, field="amt_1", title="1月售额"
                    , hidden = false, width = 100, orderIndex =2, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_2", title="2月售额"
                    , hidden = false, width = 120, orderIndex =3, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_3", title="3月售额"
                    , hidden = false, width = 120, orderIndex =4, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_4", title="4月售额"
                    , hidden = false, width = 90, orderIndex =5, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_5", title="5月售额"
                    , hidden = false, width = 90, orderIndex =6, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_6", title="6月售额"
                    , hidden = false, width = 110, orderIndex =7, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_7", title="7月售额"
                    , hidden = false, width = 90, orderIndex =8, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_8", title="8月售额"
                    , hidden = false, width = 110, orderIndex =9, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_9", title="9月售额"
                    , hidden = false, width = 110, orderIndex =10, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_10", title="10月售额"
                    , hidden = false, width = 110, orderIndex =11, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_11", title="11月售额"
                    , hidden = false, width = 110, orderIndex =12, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_12", title="12月售额"
                    , hidden = false, width = 110, orderIndex =13, align="right", halign ="center", formatter="amount",sum="0"},

                new PrintGridColumnDTO {temp_no = -1, field="prof_1", title="1月毛利"
                    , hidden = false, width = 120, orderIndex =33, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_2", title="2月毛利"
                    , hidden = false, width = 120, orderIndex =34, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_3", title="3月毛利"
                    , hidden = false, width = 90, orderIndex =35, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_4", title="4月毛利"
                    , hidden = false, width = 90, orderIndex =36, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_5", title="5月毛利"
                    , hidden = false, width = 110, orderIndex =37, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_6", title="6月毛利"
                    , hidden = false, width = 90, orderIndex =38, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_7", title="7月毛利"
                    , hidden = false, width = 110, orderIndex =39, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_8", title="8月毛利"
                    , hidden = false, width = 110, orderIndex =40, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_9", title="9月毛利"
                    , hidden = false, width = 110, orderIndex =41, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_10", title="10月毛利"
                    , hidden = false, width = 110, orderIndex =42, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_11", title="11月毛利"
                    , hidden = false, width = 110, orderIndex =43, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_12", title="12月毛利"
                    , hidden = false, width = 110, orderIndex =44, align="right", halign ="center", formatter="amount",sum="0"},
            };
            // The list is handed back unsorted. Its initializer order already matches ascending
            // orderIndex.
            return list;
        }
    }
}
