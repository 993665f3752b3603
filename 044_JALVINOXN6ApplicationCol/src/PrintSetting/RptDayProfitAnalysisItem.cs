/*
 * Defines fixed grid column layouts for three reports, with one class for each layout behind the
 * IPrintSettings contract. Each Get builds a new list of PrintGridColumnDTO objects from object
 * initializers and returns it. The classes hold no fields and share no state, so calls need no
 * particular order and one caller's edits to its list do not reach any other call. Every column in
 * all three lists sets temp_no to -1, hidden to false, halign to "center" and sum to "0". Columns
 * differ only in field, title, width, orderIndex, align and formatter.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Per-item profit layout with 21 columns, whose orderIndex runs 0 to 20 in list order. The
    /// first twelve are left-aligned text columns covering branch, oper_date, item, category,
    /// brand, supplier name and item_sup_flag. Of these, only oper_date has a formatter ("date").
    /// The last nine, from so_qty to kb_sale_amt, are right-aligned figures with the "qty",
    /// "amount" or "percent" formatter. Text columns are mostly 100 or 120 wide, and every figure
    /// column is 80 wide.
    /// </summary>
    public class RptDayProfitAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// Builds the list from scratch on each call and keeps no reference to it. A caller that
        /// sorts, hides or resizes columns changes only its own copy, and the next call returns the
        /// layout written here again. To change this layout for good, edit the initializers below,
        /// not a returned list.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // The field strings in this layout are separate literals, even where another class
            // uses the same string. For example, avg_cost_amt and avg_profit_amt also appear in
            // the other two classes, and a change to a width or title here changes nothing there.
            // Two formatter choices show the pattern: so_qty is a count and uses "qty", while
            // avg_percent is a ratio and uses "percent". Apart from that column, every
            // right-aligned figure here is money and uses "amount".
            List<Core.PrintGridColumnDTO> columns = new List<Core.PrintGridColumnDTO>()
                  { new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_no", title = "分店编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "oper_date", title = "日期", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "date",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 4, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_subno", title = "自编码", hidden = false, width = 120, orderIndex = 5, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_clsno", title = "类别编码", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_clsname", title = "类别", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_brand", title = "品牌编码", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_brandname", title = "品牌", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "supcust_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 10, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_sup_flag", title = "经营方式", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "so_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 12, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "so_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 13, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 15, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_percent", title = "毛利率", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "percent",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_sale_price", title = "售价", hidden = false, width = 80, orderIndex = 17, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "price", title = "进价", hidden = false, width = 80, orderIndex = 18, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "sale_price", title = "档案售价", hidden = false, width = 80, orderIndex = 19, align = "right", halign = "center", formatter = "amount",sum = "0"},
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 80, orderIndex = 20, align = "right", halign = "center", formatter = "amount",sum = "0"} };
            // Ownership passes to the caller. No copy is kept, so nothing here sees later changes
            // to the list.
            return columns;
        }
    }
    /// <summary>
    /// Shorter per-branch, per-day profit layout with 10 columns and orderIndex running 0 to 9. It
    /// has no item, category, brand or supplier columns, so only branch_no, branch_name, oper_date
    /// and item_sup_flag are left-aligned. Sales quantity and amount are bound to sale_qty and
    /// sale_amt. The per-item layout gives the same titles to so_qty and so_amt, so a maintainer
    /// matching fields between these two layouts must go by field string, not by title.
    /// </summary>
    public class RptDayProfitAnalysisSide : IPrintSettings
    {
        /// <summary>
        /// Like the other Get methods, this returns a new list on every call, and nothing is cached
        /// between calls.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // The orderIndex values here are renumbered for this layout, not copied from the
            // per-item one. A shared field can therefore sit at a different position in each
            // layout: avg_profit_amt is 15 in the per-item list and 7 here, and item_sup_flag
            // moves from 11 to 3. The branch_name title also differs from the per-item layout,
            // while its width stays 120. The formatter choices match the per-item layout for each
            // shared field: "date" for oper_date, "percent" for avg_percent, and "amount" for the
            // money columns.
            List<Core.PrintGridColumnDTO> columns = new List<Core.PrintGridColumnDTO>()
                  { new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_no", title = "分店编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_name", title = "分店", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "oper_date", title = "日期", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "date",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_sup_flag", title = "经营方式", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "sale_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_percent", title = "毛利率", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "percent",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "amount",sum = "0"} };
            // Returns the newly built list. This class keeps no further use of it.
            return columns;
        }
    }
    /// <summary>
    /// Period summary layout with 47 column entries, mostly 110 wide. It opens with nine
    /// left-aligned identifier columns for branch, oper_date, item, category and brand. A long
    /// right-aligned block follows, in which most figures come in qty/amt pairs that share a
    /// prefix: init, pi, so, mi, mo, pos, pos_ret, pos_send, settle and oo. Cost, profit, price and
    /// tax amounts come after that block. Left-aligned text then returns for branch_clsno through
    /// sup_name, and kb_sale_amt closes the list as a right-aligned amount. Alignment therefore
    /// does not split cleanly into a leading text half and a trailing numeric half.
    /// </summary>
    public class RptDaysumAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds the largest of the three layouts on every call. Like the others, it keeps no
        /// state, so a caller may change the result freely.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Titles belong to each layout, not to each field. so_qty and avg_profit_amt carry
            // different titles here than in the per-item layout, and oper_date gets a period title
            // here with the same "date" formatter. The brand name column is bound to brand_name
            // here but to item_brandname in the per-item layout, so the two layouts do not share
            // that field string. The pairing rule is consistent: each *_qty column uses "qty" and
            // each amount column uses "amount". For example, pos_ret_qty is paired with
            // pos_ret_amt, and settle_qty with settle_amt, settle_amt2 and nosettle_amt. No column
            // in this layout uses the "percent" formatter.
            List<Core.PrintGridColumnDTO> columns = new List<Core.PrintGridColumnDTO>()
                  { new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_no", title = "分店编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_name", title = "分店名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "oper_date", title = "期间", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "date",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 6, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "item_brand", title = "品牌编码", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "brand_name", title = "品牌名称", hidden = false, width = 110, orderIndex = 8, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "init_qty", title = "期初数量", hidden = false, width = 110, orderIndex = 9, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "init_amt", title = "期初成本金额", hidden = false, width = 110, orderIndex = 10, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "init_amt2", title = "期初售价金额", hidden = false, width = 110, orderIndex = 11, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pi_qty", title = "采购数量", hidden = false, width = 110, orderIndex = 12, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pi_amt", title = "采购金额", hidden = false, width = 110, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "so_qty", title = "批发数量", hidden = false, width = 110, orderIndex = 14, align = "right", halign = "center", formatter = "qty",sum = "0"},
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "so_amt", title = "批发销售金额", hidden = false, width = 110, orderIndex = 15, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "mi_qty", title = "调入数量", hidden = false, width = 110, orderIndex = 16, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "mi_amt", title = "调入金额", hidden = false, width = 110, orderIndex = 17, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "mo_qty", title = "调出数量", hidden = false, width = 110, orderIndex = 18, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "mo_amt", title = "调出金额", hidden = false, width = 110, orderIndex = 19, align = "right", halign = "center", formatter = "amount",sum = "0"},
                     new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pos_qty", title = "pos数量", hidden = false, width = 110, orderIndex = 20, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pos_amt", title = "pos销售金额", hidden = false, width = 110, orderIndex = 21, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pos_ret_qty", title = "pos退货数量", hidden = false, width = 110, orderIndex = 22, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pos_ret_amt", title = "pos退货金额", hidden = false, width = 110, orderIndex = 23, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pos_send_qty", title = "pos赠送数量", hidden = false, width = 110, orderIndex = 24, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pos_send_amt", title = "pos赠送金额", hidden = false, width = 110, orderIndex = 25, align = "right", halign = "center", formatter = "amount",sum = "0"},
                     new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "settle_qty", title = "结存数量", hidden = false, width = 110, orderIndex = 26, align = "right", halign = "center", formatter = "qty", sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "settle_amt", title = "结存成本金额", hidden = false, width = 110, orderIndex = 27, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "compute_settle_amt", title = "成本调整金额", hidden = false, width = 110, orderIndex = 28, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "nosettle_amt", title = "不含税结存成本", hidden = false, width = 110, orderIndex = 29, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "settle_amt2", title = "结存售价金额", hidden = false, width = 110, orderIndex = 30, align = "right", halign = "center", formatter = "amount",sum = "0"},
                     new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "oo_qty", title = "其它数量", hidden = false, width = 110, orderIndex = 31, align = "right", halign = "center", formatter = "qty",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "oo_amt", title = "其它金额", hidden = false, width = 110, orderIndex = 32, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 110, orderIndex = 33, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "avg_profit_amt", title = "销售毛利", hidden = false, width = 110, orderIndex = 34, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "cost_price", title = "成本价", hidden = false, width = 120, orderIndex = 35, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "sale_price", title = "零售价", hidden = false, width = 90, orderIndex = 36, align = "right", halign = "center", formatter = "amount",sum = "0"},
                     new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "purchase_tax", title = "进项税", hidden = false, width = 90, orderIndex = 37, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "cost_change_amt", title = "成本调整差额", hidden = false, width = 110, orderIndex = 38, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "pi_amt_notax", title = "不含税采购金额", hidden = false, width = 110, orderIndex = 39, align = "right", halign = "center", formatter = "amount",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "sale_total", title = "销售合计", hidden = false, width = 120, orderIndex = 39, align = "right", halign = "center", formatter = "amount",sum = "0"},
                     new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_clsno", title = "区域编码", hidden = false, width = 90, orderIndex = 40, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "branch_clsname", title = "区域名称", hidden = false, width = 90, orderIndex = 41, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "offline_memo", title = "特殊说明", hidden = false, width = 120, orderIndex = 42, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "main_supcust", title = "主供应商", hidden = false, width = 120, orderIndex = 43, align = "left", halign = "center", formatter = "",sum = "0"} ,
                    new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "sup_name", title = "主供应商名称", hidden = false, width = 120, orderIndex = 44, align = "left", halign = "center", formatter = "",sum = "0"},
                     new Core.PrintGridColumnDTO(){ temp_no = (decimal)-1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 110, orderIndex = 45, align = "right", halign = "center", formatter = "amount",sum = "0"}  };
            // Hands the 47-entry list to the caller. Each call produces a separate list, so
            // changes made by one caller do not affect another.
            return columns;
        }
    }
}
