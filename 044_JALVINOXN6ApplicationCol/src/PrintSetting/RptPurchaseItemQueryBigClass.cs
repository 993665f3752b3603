/*
 * Supplies the default print columns for the purchase and sales statistics grouped by broad item
 * class. Get builds 13 PrintGridColumnDTO objects: class code and name first, then subtotal,
 * purchase, return, sales, difference, gift and tax figures. It returns them in a new list in Add
 * order. Its fields, titles and widths are the same as those of the class summary layout further
 * down.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品采购销售统计查询（大类查询）打印配置
    /// </summary>
    public class RptPurchaseItemQueryBigClass : IPrintSettings
    {
        /// <summary>
        /// Each call creates new column objects and a new list, so every caller receives an
        /// independent result that it can edit.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>();
            // The two leading text columns are left aligned, with widths 80 and 90. Each figure
            // column after them is right aligned at width 80, so the 13 widths total 12 × 80 + 90
            // = 1050.
            var t_item0 = new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item1 = new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" };
            // The quantity fields sub_qty, pi_qty, return_qty and give_qty use the "qty"
            // formatter. Every other figure column, from sub_amt to sub_amt_tax, uses "amount".
            var t_item2 = new PrintGridColumnDTO() { temp_no = -1, field = "sub_qty", title = "小计数量", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item3 = new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "小计金额", hidden = false, width = 80, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item4 = new PrintGridColumnDTO() { temp_no = -1, field = "pi_qty", title = "进货数量", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item5 = new PrintGridColumnDTO() { temp_no = -1, field = "pi_amt", title = "进货金额", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item6 = new PrintGridColumnDTO() { temp_no = -1, field = "return_qty", title = "退货数量", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item7 = new PrintGridColumnDTO() { temp_no = -1, field = "return_amt", title = "退货金额", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item8 = new PrintGridColumnDTO() { temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item9 = new PrintGridColumnDTO() { temp_no = -1, field = "plus_amt", title = "进销差额", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item10 = new PrintGridColumnDTO() { temp_no = -1, field = "give_qty", title = "赠送数量", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "qty", sum = "0" };
            var t_item11 = new PrintGridColumnDTO() { temp_no = -1, field = "give_amt", title = "赠送金额", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" };
            var t_item12 = new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt_tax", title = "税额", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" };
            // The order of the returned list comes from this Add sequence, not from orderIndex. A
            // new column has to be appended here as well as declared, or it is not returned.
            ret.Add(t_item0);
            ret.Add(t_item1);
            ret.Add(t_item2);
            ret.Add(t_item3);
            ret.Add(t_item4);
            ret.Add(t_item5);
            ret.Add(t_item6);
            ret.Add(t_item7);
            ret.Add(t_item8);
            ret.Add(t_item9);
            ret.Add(t_item10);
            ret.Add(t_item11);
            ret.Add(t_item12);
            return ret;
        }
    }
}
