/*
 * Supplies the default print column layout for a fresh-item summary report grid. Get builds a new
 * list of PrintGridColumnDTO entries, one per column, and returns it through the IPrintSettings
 * contract. No outside data is read and no state is kept, so the result depends only on the
 * literals below. The list starts with branch, item, category and brand identifiers. Paired
 * quantity and amount columns follow, then prices, tax, region, supplier and rate columns. Every
 * entry has temp_no -1M, hidden false, halign "center" and sum "0". Entries differ only in field,
 * title, width, orderIndex, align and formatter.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Has no fields or constructor logic, and Get is its only member. Sharing one instance gives
    /// the same columns as creating a new one for each request.
    /// </summary>
    public class RptFreshItemJXCAnalysisSum : IPrintSettings
    {
        /// <summary>
        /// Takes no input and reads nothing outside the method, so it has no argument cases to
        /// reject. Each call gives an equal but separate list. Column order is carried twice: by
        /// each entry's position in the initializer and by its orderIndex value. The entries are
        /// written so that orderIndex never decreases down the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Descriptive text columns such as codes, names and offline_memo use align "left" with
            // an empty formatter. Quantity, amount, price, tax and rate columns use align "right"
            // with formatter "qty", "amount" or "percent"; for example purchase_tax takes "amount"
            // and profit_per takes "percent". Text widths run from 90 to 150, and numeric widths
            // are mostly 110 with a few at 90 or 120. From 0x10 onward the orderIndex literals are
            // hexadecimal but keep the same running count. For example, mi_qty at 0x10 is 16, one
            // past so_amt at 15, and rate at 0x31 is 49. The decimal literals 20, 30 and 40 among
            // them sit at those same positions.
            List<PrintGridColumnDTO> list2 = new List<PrintGridColumnDTO> { 
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_no", title = "分店编码", hidden = false, width = new int?(90), orderIndex = new int?(0), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_name", title = "分店名称", hidden = false, width = new int?(110), orderIndex = new int?(1), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_no", title = "货号", hidden = false, width = new int?(120), orderIndex = new int?(3), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_name", title = "品名", hidden = false, width = new int?(150), orderIndex = new int?(4), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_clsno", title = "类别编码", hidden = false, width = new int?(90), orderIndex = new int?(5), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_clsname", title = "类别名称", hidden = false, width = new int?(110), orderIndex = new int?(6), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_brand", title = "品牌编码", hidden = false, width = new int?(90), orderIndex = new int?(7), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "brand_name", title = "品牌名称", hidden = false, width = new int?(110), orderIndex = new int?(8), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "init_qty", title = "期初数量", hidden = false, width = new int?(110), orderIndex = new int?(9), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "init_amt", title = "期初成本金额", hidden = false, width = new int?(110), orderIndex = new int?(10), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "init_amt2", title = "期初售价金额", hidden = false, width = new int?(110), orderIndex = new int?(11), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pi_qty", title = "采购数量", hidden = false, width = new int?(110), orderIndex = new int?(12), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pi_amt", title = "采购金额", hidden = false, width = new int?(110), orderIndex = new int?(13), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "so_qty", title = "批发数量", hidden = false, width = new int?(110), orderIndex = new int?(14), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "so_amt", title = "批发销售金额", hidden = false, width = new int?(110), orderIndex = new int?(15), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "mi_qty", title = "调入数量", hidden = false, width = new int?(110), orderIndex = new int?(0x10), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "mi_amt", title = "调入金额", hidden = false, width = new int?(110), orderIndex = new int?(0x11), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "mo_qty", title = "调出数量", hidden = false, width = new int?(110), orderIndex = new int?(0x12), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "mo_amt", title = "调出金额", hidden = false, width = new int?(110), orderIndex = new int?(0x13), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pos_qty", title = "pos数量", hidden = false, width = new int?(110), orderIndex = new int?(20), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pos_amt", title = "pos销售金额", hidden = false, width = new int?(110), orderIndex = new int?(0x15), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pos_ret_qty", title = "pos退货数量", hidden = false, width = new int?(110), orderIndex = new int?(0x16), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pos_ret_amt", title = "pos退货金额", hidden = false, width = new int?(110), orderIndex = new int?(0x17), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pos_send_qty", title = "pos赠送数量", hidden = false, width = new int?(110), orderIndex = new int?(0x18), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pos_send_amt", title = "pos赠送金额", hidden = false, width = new int?(110), orderIndex = new int?(0x19), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "settle_qty", title = "结存数量", hidden = false, width = new int?(110), orderIndex = new int?(0x1a), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "settle_amt", title = "结存成本金额", hidden = false, width = new int?(110), orderIndex = new int?(0x1b), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "compute_settle_amt", title = "成本调整金额", hidden = false, width = new int?(110), orderIndex = new int?(0x1c), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "nosettle_amt", title = "不含税结存成本", hidden = false, width = new int?(110), orderIndex = new int?(0x1d), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "settle_amt2", title = "结存售价金额", hidden = false, width = new int?(110), orderIndex = new int?(30), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "oo_qty", title = "损耗数量", hidden = false, width = new int?(110), orderIndex = new int?(0x1f), align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "oo_amt", title = "损耗额", hidden = false, width = new int?(110), orderIndex = new int?(0x20), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "avg_cost_amt", title = "销售成本", hidden = false, width = new int?(110), orderIndex = new int?(0x21), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "avg_profit_amt", title = "销售毛利", hidden = false, width = new int?(110), orderIndex = new int?(0x22), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "cost_price", title = "成本价", hidden = false, width = new int?(120), orderIndex = new int?(0x23), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sale_price", title = "零售价", hidden = false, width = new int?(90), orderIndex = new int?(0x24), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "purchase_tax", title = "进项税", hidden = false, width = new int?(90), orderIndex = new int?(0x25), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "cost_change_amt", title = "成本调整差额", hidden = false, width = new int?(110), orderIndex = new int?(0x26), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "pi_amt_notax", title = "不含税采购金额", hidden = false, width = new int?(110), orderIndex = new int?(0x27), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sale_total", title = "销售合计", hidden = false, width = new int?(120), orderIndex = new int?(0x27), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_clsno", title = "区域编码", hidden = false, width = new int?(90), orderIndex = new int?(40), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "branch_clsname", title = "区域名称", hidden = false, width = new int?(90), orderIndex = new int?(0x29), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "offline_memo", title = "特殊说明", hidden = false, width = new int?(120), orderIndex = new int?(0x2a), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "main_supcust", title = "主供应商", hidden = false, width = new int?(120), orderIndex = new int?(0x2b), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sup_name", title = "主供应商名称", hidden = false, width = new int?(120), orderIndex = new int?(0x2c), align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = new int?(110), orderIndex = new int?(0x2d), align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "profit_per", title = "毛利率", hidden = false, width = new int?(120), orderIndex = new int?(0x2e), align = "right", halign = "center", formatter = "percent", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "jo_rate", title = "损耗率", hidden = false, width = new int?(120), orderIndex = new int?(0x30), align = "right", halign = "center", formatter = "percent", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "rate", title = "销售占比", hidden = false, width = new int?(110), orderIndex = new int?(0x31), align = "right", halign = "center", formatter = "percent", sum = "0" }
             };
            // Nothing here keeps a reference to the returned list. A caller can add, drop, resize
            // or reorder columns without changing what the next call to Get returns.
            return list2;
        }
    }
}
