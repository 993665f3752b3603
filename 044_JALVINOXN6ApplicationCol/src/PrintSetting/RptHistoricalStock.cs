/*
 * Supplies the default print grid layout for a historical stock report. Identity columns for
 * branch, category and item come first. Paired quantity and amount columns follow for opening
 * stock, purchases, wholesale, POS sales, transfers in and out, other movements and closing stock.
 * Cost, profit, sale-way, region, tax-exclusive closing amount and brand columns close the list.
 * Get creates a new list of thirty-three PrintGridColumnDTO entries on every call, so callers may
 * adjust their copy without affecting later calls. Every entry has temp_no -1, hidden false,
 * centered headers and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless: repeated calls return lists with the same contents but no shared instances.
    /// </summary>
    public class RptHistoricalStock : IPrintSettings
    {
        /// <summary>
        /// The opening and closing blocks each carry two money columns: a cost amount and a
        /// sale-price amount (init_amt with init_amt2, settle_amt with settle_amt2). Only their
        /// titles tell them apart, so keep field and title paired when editing. Closing stock also
        /// has a third money column, settle_amt_notax, for the tax-exclusive value.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Quantity columns use the "qty" formatter and money columns use "amount". Every
            // numeric column from init_qty through avg_profit_amt aligns right. settle_amt_notax
            // uses "amount" but aligns left, as do the trailing sale-way, region and brand text
            // columns. The numeric columns share a width of 110. Identity columns vary from 90 to
            // 150, with item_name the widest.
            List<PrintGridColumnDTO> rpt = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_no", title = "分店编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_name", title = "分店名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 3, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 4, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 5, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "init_qty", title = "期初数量", hidden = false, width = 110, orderIndex = 6, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "init_amt", title = "期初成本金额", hidden = false, width = 110, orderIndex = 7, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "init_amt2", title = "期初售价金额", hidden = false, width = 110, orderIndex = 8, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "pi_qty", title = "采购数量", hidden = false, width = 110, orderIndex = 9, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "pi_amt", title = "采购金额", hidden = false, width = 110, orderIndex = 10, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "so_qty", title = "批发数量", hidden = false, width = 110, orderIndex = 11, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "so_amt", title = "批发金额", hidden = false, width = 110, orderIndex = 12, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "pos_qty", title = "pos数量", hidden = false, width = 110, orderIndex = 13, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "pos_amt", title = "pos金额", hidden = false, width = 110, orderIndex = 14, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "avg_cost_amt", title = "销售成本", hidden = false, width = 110, orderIndex = 15, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "mi_qty", title = "调入数量", hidden = false, width = 110, orderIndex = 16, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "mi_amt", title = "调入金额", hidden = false, width = 110, orderIndex = 17, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "mo_qty", title = "调出数量", hidden = false, width = 110, orderIndex = 18, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "mo_amt", title = "调出金额", hidden = false, width = 110, orderIndex = 19, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "oo_qty", title = "其它数量", hidden = false, width = 110, orderIndex = 20, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "oo_amt", title = "其它金额", hidden = false, width = 110, orderIndex = 21, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "settle_qty", title = "结存数量", hidden = false, width = 110, orderIndex = 22, align = "right", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "settle_amt", title = "结存金额", hidden = false, width = 110, orderIndex = 23, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "settle_amt2", title = "结存售价金额", hidden = false, width = 110, orderIndex = 24, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "compute_settle_amt", title = "成本调整金额", hidden = false, width = 110, orderIndex = 25, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "avg_profit_amt", title = "销售毛利", hidden = false, width = 110, orderIndex = 26, align = "right", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_sup_flag", title = "经营方式", hidden = false, width = 90, orderIndex = 27, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_clsno", title = "区域编码", hidden = false, width = 90, orderIndex = 28, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_clsname", title = "区域名称", hidden = false, width = 90, orderIndex = 29, align = "left", halign="center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO { temp_no = -1, @field = "settle_amt_notax", title = "不含税结存金额", hidden = false, width = 90, orderIndex = 30, align = "left", halign="center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "brand_name", title = "品牌", hidden = false, width = 90, orderIndex = 30, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 31, align = "left", halign="center", formatter = "", sum = "0" } 
            };
            // Returned in list order as built; no sorting by orderIndex happens here.
            return rpt;
        }
    }
}
