/*
 * Supplies the default print columns for the purchase and sales statistics summed per branch. Get
 * builds 13 PrintGridColumnDTO objects: branch code and name, then subtotal, purchase, return,
 * sales, difference, gift and tax figures. It returns them in a new list whose order matches both
 * the t_item numbering and orderIndex 0 to 12. Every column is visible, has a centered header,
 * temp_no -1 and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品采购销售统计查询（门店汇总）打印配置
    /// </summary>
    public class RptPurchaseItemQueryBranch : IPrintSettings
    {
        /// <summary>
        /// Builds the column list from scratch on each call, so changes a caller makes to the
        /// result do not carry over to the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>();
            // Here branch_no and branch_name are titled as store code and store name, while the
            // purchase detail layout titles the same two fields as warehouse code and warehouse
            // name.
            var t_item0 = new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "门店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" };
            var t_item1 = new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" };
            // Quantity fields (sub_qty, pi_qty, return_qty, give_qty) use "qty", and the remaining
            // figure columns use "amount". All figure columns are right aligned at width 80, which
            // with the 80 and 90 leading columns gives a total width of 1050.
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
            // sub_amt_tax closes the list at orderIndex 12, so orderIndex equals list position for
            // all 13 columns.
            var t_item12 = new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt_tax", title = "税额", hidden = false, width = 80, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" };
            // List order follows this Add sequence. A column that is declared but not appended
            // here would not appear in the result.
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
