/*
 * Produces the column layout for the small-class variant of the daily summary print grid. Its 36
 * entries have the same field keys, captions, widths, order values, alignments and formatters as
 * the mid-class layout above, so both reports print identical columns. Get allocates a new list on
 * each call, appends every definition in non-decreasing orderIndex order and returns it without
 * keeping state. Every entry carries temp_no -1, hidden false, header alignment "center" and sum
 * "0".
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    /// <summary>
    /// Exposes the layout only through the IPrintSettings Get method. With no fields of its own, it
    /// behaves the same however many instances exist.
    /// </summary>
    public class RptDaysumAnalysisSmallClassSum : IPrintSettings
    {
        /// <summary>
        /// Builds and returns all 36 definitions on each call. A caller may change the returned
        /// list freely, because the next call starts again from an empty list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The append order here determines list position. orderIndex is the separate display
            // key and has gaps, so index 5 is the third entry, not the sixth.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // The branch code (orderIndex 0, width 90) and branch name (1, width 110) are plain
            // text. Their empty formatter and left alignment set them apart from the numeric
            // columns further on.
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
            // The class code and name sit at 5 and 6. Because the report is grouped by class,
            // these four leading text columns identify each row before any figures appear.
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
            // The numeric section begins here. Every _qty field uses formatter "qty", and every
            // _amt/_amt2 field uses "amount", right-aligned and 110 wide. Opening stock takes 9
            // (quantity), 10 (cost amount) and 11 (selling-price amount).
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
            // The purchase quantity and amount take orderIndex 12 and 13.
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
            // The wholesale quantity and amount take 14 and 15. From the next pair onward most
            // orderIndex values are hex literals, so 0x10 means 16.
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
            // The transfer-in quantity and amount take 0x10 and 0x11, which are 16 and 17.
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
            // The transfer-out quantity and amount take 0x12 and 0x13, which are 18 and 19.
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
            // The POS sales quantity is 20, written in decimal. The POS sales amount that follows
            // is 0x15, which is 21.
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
            // The POS return pair takes 0x16 (22) and 0x17 (23) and keeps the qty/amount formatter
            // split.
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
            // The POS gift pair takes 0x18 (24) and 0x19 (25).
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
            // The closing-stock quantity at 0x1a (26) and closing cost amount at 0x1b (27) start a
            // block that ends with the closing selling-price amount at 30.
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
            // The two entries from here, compute_settle_amt at 28 and nosettle_amt at 29, have no
            // _qty partner. Both use formatter "amount".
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
            // settle_amt2 uses decimal 30. In hex that would be 0x1e, and it fills the slot
            // between 0x1d and 0x1f.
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
            // The other-movement quantity and amount take 0x1f (31) and 0x20 (32).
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
            // The sales cost and gross-profit amount columns take 0x21 (33) and 0x22 (34). No
            // entry uses 35 to 37.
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
            // The cost adjustment difference column takes 0x26, which is 38.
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
            // The tax-exclusive purchase amount is at 0x27 (39). It sits well after the purchase
            // pair at 12–13, so sorted output separates them.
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
            // The sales total column is widened to 120, the only width of that size in this
            // layout.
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
            // Region code (40) and region name (0x29, 41) go back to text styling: left alignment,
            // no formatter and width 90.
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
            // The deduction/compensation sales amount is last in both list order and orderIndex,
            // at 0x2d (45).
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
            // Hands the completed list to the caller; no copy is retained here.
            return list;
        }
    }
}
