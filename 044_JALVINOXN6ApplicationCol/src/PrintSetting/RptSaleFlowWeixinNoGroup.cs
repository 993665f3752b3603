/*
 * Supplies the column layout for a print grid whose 42 fields describe a sale document and the
 * item sold. The fields cover the document and warehouse, sale time, item identity, quantity, and
 * three price/amount pairs: sale, original (source) and purchase (in). After these come batch and
 * date fields, class and brand, member, cashier and salesperson, return reason and discount,
 * supplier, and original-order and plan references. Get is the only member and keeps no state.
 * Each call builds the list and its entries from literals, so calls need no particular order and
 * share nothing.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting {
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    /// <summary>
    /// Implements IPrintSettings through Get alone, with no fields, so any instance returns the
    /// same layout as any other.
    /// </summary>
    public class RptSaleFlowWeixinNoGroup : IPrintSettings {
        /// <summary>
        /// Returns 42 columns whose orderIndex runs from 0 to 41 in the same sequence as the list,
        /// so list position and orderIndex agree for every entry. Inserting a column in the middle
        /// means renumbering every later orderIndex to keep that match. For example, a new column
        /// at position 5 takes orderIndex 5, item_no moves from 5 to 6, and plan_no ends at 42.
        /// </summary>
        public List<PrintGridColumnDTO> Get() {
            // Entries are appended in the written order, which is also the orderIndex order.
            // Alignment follows the formatter throughout. Entries with the qty, price, amount or
            // percent formatter are right-aligned. The date and datetime entries (oper_date,
            // produce_date, valid_date) are centred. Every entry with an empty formatter is
            // left-aligned. Keeping that pairing when adding a column keeps the layout consistent;
            // a new price column, for example, would take formatter price and align right.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // Every entry repeats the same values for temp_no (-1), hidden (false), halign
                    // (center) and sum ("0"); only field, title, width, orderIndex, align and
                    // formatter vary. Because sum is "0" even on the money columns such as
                    // sale_amt and in_amt, no column is set apart by its sum value here. Widths
                    // run from 60 for unit_no and item_size up to 150 for flow_no, oper_date,
                    // voucher_no, ord_branch_name and plan_no.
                    temp_no=-1,
                    field = "sell_way",
                    title = "销售方式",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "flow_no",
                    title = "单号",
                    hidden = false,
                    width = 150,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "branch_no",
                    title = "仓库编号",
                    hidden = false,
                    width = 110,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "branch_name",
                    title = "仓库名称",
                    hidden = false,
                    width = 110,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "oper_date",
                    title = "销售时间",
                    hidden = false,
                    width = 150,
                    orderIndex = 4,
                    align = "center",
                    halign = "center",
                    formatter = "datetime",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 130,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 60,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 60,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_qty",
                    title = "数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_price",
                    title = "销售价格",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "source_price",
                    title = "原价",
                    hidden = false,
                    width = 90,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "source_amt",
                    title = "原价金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "in_price",
                    title = "进价",
                    hidden = false,
                    width = 90,
                    orderIndex = 14,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "in_amt",
                    title = "进价金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 15,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "delivery_mode",
                    title = "提货方式",
                    hidden = false,
                    width = 90,
                    orderIndex = 16,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_barcode",
                    title = "批次号",
                    hidden = false,
                    width = 80,
                    orderIndex = 17,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "produce_date",
                    title = "生产日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 18,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "valid_date",
                    title = "有效期",
                    hidden = false,
                    width = 100,
                    orderIndex = 19,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 110,
                    orderIndex = 20,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_clsno",
                    title = "类别编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 21,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 22,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_brand",
                    title = "品牌编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 23,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 24,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "vip_no",
                    title = "会员ID",
                    hidden = false,
                    width = 80,
                    orderIndex = 25,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "card_no",
                    title = "会员卡号",
                    hidden = false,
                    width = 80,
                    orderIndex = 26,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "vip_name",
                    title = "会员名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 27,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "oper_id",
                    title = "收银员编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 28,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "oper_name",
                    title = "收银员名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 29,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_man",
                    title = "营业员编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 30,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_name",
                    title = "营业员名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 31,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "ret_memo",
                    title = "退货原因",
                    hidden = false,
                    width = 80,
                    orderIndex = 32,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "discount",
                    title = "折扣",
                    hidden = false,
                    width = 80,
                    orderIndex = 33,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "spec_name",
                    title = "折扣类型",
                    hidden = false,
                    width = 80,
                    orderIndex = 34,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "supcust_no",
                    title = "供应商编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 35,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sup_name",
                    title = "供应商名称",
                    hidden = false,
                    width = 130,
                    orderIndex = 36,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 80,
                    orderIndex = 37,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "voucher_no",
                    title = "原单号",
                    hidden = false,
                    width = 150,
                    orderIndex = 38,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "ord_branch_no",
                    title = "原下单门店编号",
                    hidden = false,
                    width = 120,
                    orderIndex = 39,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "ord_branch_name",
                    title = "原下单门店名称",
                    hidden = false,
                    width = 150,
                    orderIndex = 40,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "plan_no",
                    title = "促销编号",
                    hidden = false,
                    width = 150,
                    orderIndex = 41,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
            };
            // A new list holding new entries is built on every call. A caller that reorders, hides
            // or resizes entries in the returned list therefore changes only its own copy, and the
            // next Get returns the original 42 definitions again.
            return list;
        }
    }
}
