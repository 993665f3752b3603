/*
 * Builds the default print-grid column layout for the transfer-order statistics report at
 * document-detail level, with one PrintGridColumnDTO per output column. Get creates a new list and
 * new DTOs on every call and returns them, so no state is shared between calls or between the
 * report variants. The columns run in groups: sending and receiving branch, document numbers and
 * status, item attributes, outgoing and incoming quantities and amounts, prices and tax, then
 * operator, memo and cost. Every entry uses temp_no -1, hidden false, a centered header and sum
 * "0". Entries differ only in field, title, width, order index, alignment and formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 调拨单统计报表-单据明细查询
    /// </summary>
    public class RptDirectDeliveryDetailQuery:IPrintSettings
    {
        /// <summary>
        /// Get meets IPrintSettings by returning the full column set. The list is new on each call,
        /// so callers own it and may reorder or edit it without affecting the next call.
        /// Thirty-eight columns are added, and their widths add up to 3770; for example, the first
        /// four branch columns give 80 + 120 + 80 + 120 = 400.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position follows the order of the Add calls below. orderIndex is a separate
            // value stored on each entry and is not used to sort anything here.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // Code and name columns are left aligned with an empty formatter, while every header
            // is centered through halign.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)0, align = "left", halign = "center", formatter = "", sum = "0" });//0
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)1, align = "left", halign = "center", formatter = "", sum = "0" });//1
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_no", title = "收货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)2, align = "left", halign = "center", formatter = "", sum = "0" });//2
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_name", title = "收货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)3, align = "left", halign = "center", formatter = "", sum = "0" });//3
            // The sheet number and the original voucher number on the next line share the wider
            // 150 width and the "sheetNo" formatter name, and their cell text is centered.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = (int?)150, orderIndex = (int?)4, align = "center", halign = "center", formatter = "sheetNo", sum = "0" });

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "voucher_no", title = "原始单号", hidden = false, width = (int?)150, orderIndex = (int?)5, align = "center", halign = "center", formatter = "sheetNo", sum = "0" });
            // Document status is the only column in this layout that names the "diOrderStatus"
            // formatter.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = (int?)80, orderIndex = (int?)5, align = "left", halign = "center", formatter = "diOrderStatus", sum = "0" });
            // Item identity columns follow, from item number to supplier name. All are left
            // aligned and 110 wide, except the item name at 130.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = (int?)110, orderIndex = (int?)6, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = (int?)130, orderIndex = (int?)7, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = (int?)110, orderIndex = (int?)8, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_barcode", title = "批次号", hidden = false, width = (int?)110, orderIndex = (int?)9, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "main_supcust", title = "供应商编码", hidden = false, width = (int?)110, orderIndex = (int?)10, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = (int?)110, orderIndex = (int?)11, align = "left", halign = "center", formatter = "", sum = "0" });

            // Production date is centered and names the "date" formatter, like the operation time
            // near the end of the list.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "produce_date", title = "生产日期", hidden = false, width = (int?)110, orderIndex = (int?)12, align = "center", halign = "center", formatter = "date", sum = "0" });
            // Category, brand, size and unit columns use the narrower width of 80. Category and
            // brand each get both a code column and a name column.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = (int?)80, orderIndex = (int?)13, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = (int?)80, orderIndex = (int?)14, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = (int?)80, orderIndex = (int?)15, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = (int?)80, orderIndex = (int?)16, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = (int?)80, orderIndex = (int?)17, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = (int?)80, orderIndex = (int?)18, align = "left", halign = "center", formatter = "", sum = "0" });

            // Quantity and amount columns are right aligned at width 90. Outgoing figures use the
            // do_ prefix and incoming ones the di_ prefix, each with quantity, box count and
            // amount. The formatter name switches between "qty" and "amount" by kind.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "do_qty", title = "调出数量", hidden = false, width = (int?)90, orderIndex = (int?)19, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "dolarge_qty", title = "调出箱数", hidden = false, width = (int?)90, orderIndex = (int?)20, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "do_amt", title = "调出金额", hidden = false, width = (int?)90, orderIndex = (int?)21, align = "right", halign = "center", formatter = "amount", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "di_qty", title = "调入数量", hidden = false, width = (int?)90, orderIndex = (int?)22, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "dilarge_qty", title = "调入箱数", hidden = false, width = (int?)90, orderIndex = (int?)24, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "di_amt", title = "调入金额", hidden = false, width = (int?)90, orderIndex = (int?)25, align = "right", halign = "center", formatter = "amount", sum = "0" });

            // Gift quantities list the incoming column before the outgoing one, which is the
            // reverse of the block above.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_in", title = "调入赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)26, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_out", title = "调出赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)27, align = "right", halign = "center", formatter = "qty", sum = "0" }); 
            // Price columns name the "price" formatter, the sale-price total names "amount", and
            // the tax rate names "rate". Each numeric column therefore selects its display by
            // formatter name rather than by field.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "valid_price", title = "实价", hidden = false, width = (int?)90, orderIndex = (int?)28, align = "right", halign = "center", formatter = "price", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "售价", hidden = false, width = (int?)90, orderIndex = (int?)29, align = "right", halign = "center", formatter = "price", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field ="saleTotal", title = "售价汇总", hidden = false, width = (int?)90, orderIndex = (int?)30, align = "right", halign = "center", formatter = "amount", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "tax", title = "税率", hidden = false, width = (int?)90, orderIndex = (int?)31, align = "right", halign = "center", formatter = "rate", sum = "0" });


            // Operator id and name are left aligned at width 100. They are followed by the
            // centered operation time and the left-aligned line memo.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "操作员", hidden = false, width = (int?)100, orderIndex = (int?)32, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员名称", hidden = false, width = (int?)100, orderIndex = (int?)33, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "操作时间", hidden = false, width = (int?)110, orderIndex = (int?)34, align = "center", halign = "center", formatter = "date", sum = "0" });//34
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "明细备注", hidden = false, width = (int?)110, orderIndex = (int?)35, align = "left", halign = "center", formatter = "", sum = "0" });
            // Cost price and cost amount are appended after the memo, right aligned at width 110.
            // Both name the "amount" formatter, cost price included.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "avg_price", title = "成本价", hidden = false, width = (int?)110, orderIndex = (int?)30, align = "right", halign = "center", formatter = "amount", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "avg_amt", title = "成本金额", hidden = false, width = (int?)110, orderIndex = (int?)30, align = "right", halign = "center", formatter = "amount", sum = "0" });

            // The caller gets the freshly built list. Nothing is cached, so each call builds all
            // thirty-eight entries again.
            return columns;
        }
    }

}
