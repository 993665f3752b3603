/*
 * Builds the fixed column layout for a print grid of a daily summary report broken down by branch
 * and item class. Get creates a fresh list on every call, appends one PrintGridColumnDTO per
 * report field in display order, and returns it; nothing is shared between calls. Each entry pairs
 * a data field key with a caption, a width, an alignment and a formatter. Text key columns are
 * left-aligned with an empty formatter, and numeric columns are right-aligned with "qty" or
 * "amount". Every entry sets temp_no to -1, hidden to false, halign to "center" and sum to "0", so
 * only field, title, width, orderIndex, align and formatter differ between columns.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    /// <summary>
    /// Implements IPrintSettings through its single Get method. The class declares no fields, so
    /// any instance produces the same result as any other.
    /// </summary>
    public class RptDaysumAnalysisMidClassSum : IPrintSettings
    {
        /// <summary>
        /// Returns 36 column definitions in a list built on the spot. The list is new on every
        /// call, so a caller that edits or reorders it does not change what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are appended in an order where orderIndex never decreases, so list position
            // and orderIndex sort the same way. The orderIndex values still have gaps at 2–4, 7–8,
            // 35–37 and 42–44, so they cannot be used as list positions.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // Branch identification opens the grid at orderIndex 0 and 1. The code column is 90
            // wide and the name column 110. Both are left-aligned with an empty formatter because
            // they hold text rather than figures to format.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "branch_no",
                title = "分店编码",
                hidden = false,
                width = 90,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 110,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The item class code and name take orderIndex 5 and 6 and keep the same 90/110 widths
            // as the branch pair. Nothing in this list uses 2–4, so when sorted these follow the
            // branch columns directly.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "item_clsno",
                title = "类别编码",
                hidden = false,
                width = 90,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "item_clsname",
                title = "类别名称",
                hidden = false,
                width = 110,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // From here the numeric columns mostly come in quantity/amount pairs. A field ending
            // in _qty gets formatter "qty", and one ending in _amt or _amt2 gets "amount"; all are
            // right-aligned and 110 wide. This opening-balance group runs init_qty at 9, init_amt
            // at 10 (cost amount) and init_amt2 at 11 (selling-price amount).
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "init_qty",
                title = "期初数量",
                hidden = false,
                width = 110,
                orderIndex = 9,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "init_amt",
                title = "期初成本金额",
                hidden = false,
                width = 110,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "init_amt2",
                title = "期初售价金额",
                hidden = false,
                width = 110,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The purchase pair pi_qty/pi_amt takes orderIndex 12 and 13 and follows the same
            // qty-then-amount pattern.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pi_qty",
                title = "采购数量",
                hidden = false,
                width = 110,
                orderIndex = 12,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pi_amt",
                title = "采购金额",
                hidden = false,
                width = 110,
                orderIndex = 13,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The wholesale pair so_qty/so_amt takes 14 and 15. After this the orderIndex literals
            // switch to hexadecimal but continue the same count: 0x10 is 16 and 0x11 is 17.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "so_qty",
                title = "批发数量",
                hidden = false,
                width = 110,
                orderIndex = 14,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "so_amt",
                title = "批发销售金额",
                hidden = false,
                width = 110,
                orderIndex = 15,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The transfer-in pair mi_qty/mi_amt sits at 0x10 and 0x11, that is 16 and 17,
            // straight after the wholesale amount at 15.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mi_qty",
                title = "调入数量",
                hidden = false,
                width = 110,
                orderIndex = 0x10,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mi_amt",
                title = "调入金额",
                hidden = false,
                width = 110,
                orderIndex = 0x11,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The transfer-out pair mo_qty/mo_amt uses 0x12 and 0x13, which are 18 and 19.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mo_qty",
                title = "调出数量",
                hidden = false,
                width = 110,
                orderIndex = 0x12,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mo_amt",
                title = "调出金额",
                hidden = false,
                width = 110,
                orderIndex = 0x13,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // pos_qty is written as decimal 20 and pos_amt as 0x15 (21). Mixing decimal and hex
            // literals has no effect on the integer value or the ordering.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pos_qty",
                title = "pos数量",
                hidden = false,
                width = 110,
                orderIndex = 20,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pos_amt",
                title = "pos销售金额",
                hidden = false,
                width = 110,
                orderIndex = 0x15,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The POS return pair pos_ret_qty/pos_ret_amt takes 0x16 and 0x17, which are 22 and
            // 23.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pos_ret_qty",
                title = "pos退货数量",
                hidden = false,
                width = 110,
                orderIndex = 0x16,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pos_ret_amt",
                title = "pos退货金额",
                hidden = false,
                width = 110,
                orderIndex = 0x17,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The POS gift pair pos_send_qty/pos_send_amt takes 0x18 and 0x19, which are 24 and
            // 25.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pos_send_qty",
                title = "pos赠送数量",
                hidden = false,
                width = 110,
                orderIndex = 0x18,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pos_send_amt",
                title = "pos赠送金额",
                hidden = false,
                width = 110,
                orderIndex = 0x19,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The closing-stock group starts with settle_qty at 0x1a (26) and settle_amt, the cost
            // amount, at 0x1b (27). Three more amount columns follow before settle_amt2 completes
            // the group at 30.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "settle_qty",
                title = "结存数量",
                hidden = false,
                width = 110,
                orderIndex = 0x1a,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "settle_amt",
                title = "结存成本金额",
                hidden = false,
                width = 110,
                orderIndex = 0x1b,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // compute_settle_amt at 0x1c (28) and nosettle_amt at 0x1d (29) are amount-only
            // columns with no quantity partner. They still use the "amount" formatter and right
            // alignment.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "compute_settle_amt",
                title = "成本调整金额",
                hidden = false,
                width = 110,
                orderIndex = 0x1c,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "nosettle_amt",
                title = "不含税结存成本",
                hidden = false,
                width = 110,
                orderIndex = 0x1d,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // settle_amt2, the closing selling-price amount, is written as decimal 30. That places
            // it between nosettle_amt at 0x1d (29) and oo_qty at 0x1f (31).
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "settle_amt2",
                title = "结存售价金额",
                hidden = false,
                width = 110,
                orderIndex = 30,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The "other" pair oo_qty/oo_amt takes 0x1f and 0x20, which are 31 and 32.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "oo_qty",
                title = "其它数量",
                hidden = false,
                width = 110,
                orderIndex = 0x1f,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "oo_amt",
                title = "其它金额",
                hidden = false,
                width = 110,
                orderIndex = 0x20,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // avg_cost_amt (sales cost) and avg_profit_amt (gross profit) take 0x21 and 0x22, that
            // is 33 and 34. After them orderIndex jumps to 0x26 (38).
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "avg_cost_amt",
                title = "销售成本",
                hidden = false,
                width = 110,
                orderIndex = 0x21,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "avg_profit_amt",
                title = "销售毛利",
                hidden = false,
                width = 110,
                orderIndex = 0x22,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // cost_change_amt is the first column after the jump, at 0x26 (38), with formatter
            // "amount".
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "cost_change_amt",
                title = "成本调整差额",
                hidden = false,
                width = 110,
                orderIndex = 0x26,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // pi_amt_notax, the tax-exclusive purchase amount, is placed at 0x27 (39) rather than
            // beside pi_amt at 13. A grid ordered by orderIndex therefore shows it near the end.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "pi_amt_notax",
                title = "不含税采购金额",
                hidden = false,
                width = 110,
                orderIndex = 0x27,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // sale_total is the only column in this list that is 120 wide; the other numeric
            // columns are 110.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "sale_total",
                title = "销售合计",
                hidden = false,
                width = 120,
                orderIndex = 0x27,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The region code and name, branch_clsno at 40 and branch_clsname at 0x29 (41), are
            // text columns: left-aligned, empty formatter and 90 wide. They come after the numeric
            // columns even though they identify rows.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "branch_clsno",
                title = "区域编码",
                hidden = false,
                width = 90,
                orderIndex = 40,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "branch_clsname",
                title = "区域名称",
                hidden = false,
                width = 90,
                orderIndex = 0x29,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // kb_sale_amt has the highest orderIndex, 0x2d (45), and is the last entry appended.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "kb_sale_amt",
                title = "销售扣补金额",
                hidden = false,
                width = 110,
                orderIndex = 0x2d,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The filled list goes back to the caller as is; the class keeps no reference to it
            // and caches nothing.
            return list;
        }
    }
}
