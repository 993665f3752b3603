/*
 * Supplies the fixed column layout for printing the item-number summary view of the wholesale item
 * category query. Get builds and returns a new list of 19 PrintGridColumnDTO entries each call,
 * with no shared state. Seven left-aligned text columns describe the item: number, name, own code,
 * category code and name, size and unit. Twelve right-aligned figure columns follow with the same
 * fields as the brand and category summaries. Unlike those templates, every figure column here has
 * sum "1", while the text columns keep "0". Every entry has temp_no -1, hidden false and halign
 * "center".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售分析_批发商品类别查询-货号汇总打印模版
    /// </summary>
    public class RptWholesaleItemClsQueryItemSummary : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// 返回用于打印的栏位信息
        /// </summary>
        /// <returns>用于打印的栏位信息</returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The text columns use orderIndex 0–6. The figures then start at 8, so 7 is unused,
            // and they skip 17 as in the other summaries. Text widths are 120 for the first four
            // columns, then 100, 90 and 90, which totals 670. The figures add 1090: eleven at 90
            // and sub_tax_amt at 100. That gives 1760 in all. When adding a figure column, copy
            // sum "1" to keep it in line with the others. When adding a descriptive column, keep
            // sum "0".
            List<PrintGridColumnDTO> arrColumn = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 120, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sml_real_qty", title = "小计数量", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "qty", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sml_sub_amt", title = "小计金额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sub_tax_amt", title = "不含税售价金额", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "qty", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "return_qty", title = "退货数量", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "return_amt", title = "退货金额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "send_qty", title = "赠送数量", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "qty", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "send_amt", title = "赠送金额", hidden = false, width = 90, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "1"},
                new PrintGridColumnDTO() { temp_no = -1, field = "avg_amt", title = "毛利", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "1"}
            };
            // Because the list is built fresh inside Get, callers may change the returned entries
            // without affecting later calls.
            return arrColumn;
        }

        #endregion
    }
}
