/*
 * Supplies the fixed column layout for printing the category-summary view of the wholesale item
 * category query. Get builds and returns a new list of PrintGridColumnDTO entries each time, with
 * no shared state and no required call order. The layout matches the brand-summary template column
 * for column, except for the first two entries. Those bind item_clsno and item_clsname, with
 * category code and name titles, in place of the brand fields. Text columns are left-aligned with
 * no formatter, and figures are right-aligned with "qty" or "amount". Every entry has temp_no -1,
 * hidden false and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售分析_批发商品类别查询-类别汇总打印模版
    /// </summary>
    public class RptWholesaleItemClsQueryClsSummary : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// 返回用于打印的栏位信息
        /// </summary>
        /// <returns>用于打印的栏位信息</returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values run 0–3 for the text columns, then 8–16 and 18–20 for the
            // figures. They are explicit values, not list positions. A column inserted here needs
            // an orderIndex chosen against this sequence, not simply the next list slot. Widths
            // total 1490, the same as the brand layout, because only field names and titles differ
            // between the two.
            List<PrintGridColumnDTO> arrColumn = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "客户名称", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sml_real_qty", title = "小计数量", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sml_sub_amt", title = "小计金额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sub_tax_amt", title = "不含税售价金额", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "return_qty", title = "退货数量", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "return_amt", title = "退货金额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "send_qty", title = "赠送数量", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "send_amt", title = "赠送金额", hidden = false, width = 90, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "avg_amt", title = "毛利", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "0"}
            };
            // Each call returns its own freshly built list. Editing the result, such as flipping
            // hidden or changing width, leaves later calls unaffected.
            return arrColumn;
        }

        #endregion
    }
}
