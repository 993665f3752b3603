/*
 * Supplies the fixed column layout for a print grid of monthly sales by region and item group. The
 * grid has a code and name column for the region, a code and name column for the group, then
 * twelve monthly sales-amount columns and twelve monthly gross-profit columns. The class
 * implements IPrintSettings through one stateless Get method that builds every column inline, so
 * changing the layout means editing the initializer below.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 门店月销售分析-商品区域
    /// </summary>
    public class RptSalesMonthAnalysisBranch : IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new PrintGridColumnDTO objects on every call. A caller that
        /// changes widths, hides columns or reorders the returned entries therefore does not affect
        /// what the next call returns. There are no parameters and no branches, so the result is
        /// always the same 28 entries.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are listed in display order, and orderIndex rises by one within each block.
            // The four text columns take 0–3, amt_1 to amt_12 take 4–15, and prof_1 to prof_12
            // jump to 35–46, leaving 16–34 unused, so sorting by orderIndex still puts every sales
            // column before every profit column. Text columns are left-aligned with an empty
            // formatter, and money columns are right-aligned with formatter "amount". Every column
            // is visible, has a centred header, and carries sum "0" and temp_no -1. Widths add up
            // to 2970: 420 for text, 1270 for sales and 1280 for profit.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO {temp_no = -1, field="branch_clsno", title="区域编号"
                    , hidden = false, width = 90, orderIndex =0, align="left", halign ="center", formatter="",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="branch_clsname", title="区域名称"
                    , hidden = false, width = 120, orderIndex =1, align="left", halign ="center", formatter="",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="group_no", title="编码"
                    , hidden = false, width = 90, orderIndex =2, align="left", halign ="center", formatter="",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="group_name", title="名称"
                    , hidden = false, width = 120, orderIndex =3, align="left", halign ="center", formatter="",sum="0"},

                new PrintGridColumnDTO {temp_no = -1, field="amt_1", title="1月售额"
                    , hidden = false, width = 100, orderIndex =4, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_2", title="2月售额"
                    , hidden = false, width = 120, orderIndex =5, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_3", title="3月售额"
                    , hidden = false, width = 120, orderIndex =6, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_4", title="4月售额"
                    , hidden = false, width = 90, orderIndex =7, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_5", title="5月售额"
                    , hidden = false, width = 90, orderIndex =8, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_6", title="6月售额"
                    , hidden = false, width = 110, orderIndex =9, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_7", title="7月售额"
                    , hidden = false, width = 90, orderIndex =10, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_8", title="8月售额"
                    , hidden = false, width = 110, orderIndex =11, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_9", title="9月售额"
                    , hidden = false, width = 110, orderIndex =12, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_10", title="10月售额"
                    , hidden = false, width = 110, orderIndex =13, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_11", title="11月售额"
                    , hidden = false, width = 110, orderIndex =14, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="amt_12", title="12月售额"
                    , hidden = false, width = 110, orderIndex =15, align="right", halign ="center", formatter="amount",sum="0"},

                new PrintGridColumnDTO {temp_no = -1, field="prof_1", title="1月毛利"
                    , hidden = false, width = 120, orderIndex =35, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_2", title="2月毛利"
                    , hidden = false, width = 120, orderIndex =36, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_3", title="3月毛利"
                    , hidden = false, width = 90, orderIndex =37, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_4", title="4月毛利"
                    , hidden = false, width = 90, orderIndex =38, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_5", title="5月毛利"
                    , hidden = false, width = 110, orderIndex =39, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_6", title="6月毛利"
                    , hidden = false, width = 90, orderIndex =40, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_7", title="7月毛利"
                    , hidden = false, width = 110, orderIndex =41, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_8", title="8月毛利"
                    , hidden = false, width = 110, orderIndex =42, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_9", title="9月毛利"
                    , hidden = false, width = 110, orderIndex =43, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_10", title="10月毛利"
                    , hidden = false, width = 110, orderIndex =44, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_11", title="11月毛利"
                    , hidden = false, width = 110, orderIndex =45, align="right", halign ="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO {temp_no = -1, field="prof_12", title="12月毛利"
                    , hidden = false, width = 110, orderIndex =46, align="right", halign ="center", formatter="amount",sum="0"},
            };
            // The list is returned in initializer order, and this method does not sort it. For
            // these entries, list position and ascending orderIndex give the same sequence, so
            // either can be used to lay out the columns.
            return list;
        }
    }
}
