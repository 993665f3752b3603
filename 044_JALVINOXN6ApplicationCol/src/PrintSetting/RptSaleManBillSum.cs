/*
 * Supplies fourteen print-grid columns keyed by sale_man and sale_name. The keys are followed by
 * sale, return and gift quantities with their money, a combined all_qty, then sum_cz_amt,
 * gift_amt, net_receipts_amt, all_money and two percent columns. Unlike the seven-column
 * salesperson layout, this one has no sell_way column. Get is stateless and rebuilds the list from
 * literals on each call.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting {
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    public class RptSaleManBillSum : IPrintSettings {
        /// <summary>
        /// orderIndex runs from 0 to 13, matching list position. Every column is 90 wide, so the
        /// widths add up to 14 × 90 = 1260.
        /// </summary>
        public List<PrintGridColumnDTO> Get() {
            // Right alignment goes with every non-empty formatter here. The quantity columns
            // (sale_qty, ret_qty, giv_qty, all_qty) and sum_cz_amt use qty. The money columns
            // sale_money, ret_money, gift_amt, net_receipts_amt and all_money use amount.
            // qty_percent and money_percent use percent. Only sale_man and sale_name are
            // left-aligned text with an empty formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // temp_no -1, hidden false, halign center and sum "0" repeat unchanged on all
                    // fourteen entries. A column appended at the end needs orderIndex 14 to keep
                    // the sequence unbroken.
                    temp_no=-1,
                    field = "sale_man",
                    title = "营业员编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_name",
                    title = "营业员名称",
                    hidden = false,
                    width = 90,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 2,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_money",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 3,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "ret_qty",
                    title = "退货数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "ret_money",
                    title = "退货金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "giv_qty",
                    title = "赠送数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "all_qty",
                    title = "数量汇总",
                    hidden = false,
                    width = 90,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sum_cz_amt",
                    title = "充值金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "gift_amt",
                    title = "购物券金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "net_receipts_amt",
                    title = "实收金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "all_money",
                    title = "销售金额汇总",
                    hidden = false,
                    width = 90,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "qty_percent",
                    title = "数量占比",
                    hidden = false,
                    width = 90,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "money_percent",
                    title = "金额占比",
                    hidden = false,
                    width = 90,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    sum = "0"
                }
            };
            // Each call hands back a new list with new entries, so a caller's edits are not seen
            // by later calls.
            return list;
        }
    }
}
