/*
 * Supplies the fixed column layout for printing the brand-summary view of the wholesale item
 * category query. The single Get method builds a new list of PrintGridColumnDTO entries and
 * returns it. Nothing is cached or shared between calls, so no call order is required. Each entry
 * pairs a data field name with a header title, width, explicit orderIndex, alignment and formatter
 * key. The first four columns are left-aligned brand and customer text with an empty formatter.
 * The other twelve are right-aligned figures formatted as "qty" or "amount". Every entry has
 * temp_no -1, halign "center", hidden false and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售分析_批发商品类别查询-品牌汇总打印模版
    /// </summary>
    public class RptWholesaleItemClsQueryBrandSummary : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// 返回用于打印的栏位信息
        /// </summary>
        /// <returns>用于打印的栏位信息</returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Each field value must match a key of the rows being printed, while title is only the
            // header text shown above it. orderIndex is set by hand and does not follow list
            // position: after 0–3 it jumps to 8 and later skips 17, so a new column needs its
            // value chosen against these. The widths add up to 1490: 90+110+90+110 for the text
            // columns, plus eleven figure columns at 90 and sub_tax_amt at 100.
            List<PrintGridColumnDTO> arrColumn = new List<PrintGridColumnDTO>(){
                   new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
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
            // The list and every DTO in it are created anew inside Get. A caller that changes
            // widths or hides columns on the returned list therefore does not alter what the next
            // call returns.
            return arrColumn;
        }

        #endregion
    }
}
