/*
 * Supplies the default print-grid columns for the consignment batch invoicing query, the widest of
 * these layouts. Identity fields for branch, supplier, category, item, batch and date come first.
 * Then come balance, inbound, outbound, sales, cost and profit figures, transfer-out and
 * correction figures, item details, consignment settled and unsettled quantities, and a paid
 * status. Get holds no state, and every column starts visible with a centred header, temp_no -1
 * and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Dynamic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with a single Get method and no fields, so every instance yields
    /// the same layout.
    /// </summary>
    public class RptConsignmentQueryBatchInvoicing : IPrintSettings
    {
        /// <summary>
        /// Builds thirty-six definitions in one collection initializer, and list position matches
        /// orderIndex: entry n has orderIndex n, from 0 for branch_no to 35 for paid_flag. All
        /// values are literals, so two calls return lists with equal contents.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first ten entries have their own widths, from 80 to 160, and the other
            // twenty-six are all 80 wide, giving 1180 + 26 × 80 = 3260 in total. Quantity and
            // amount pairs such as settle, in, out, sale, mo and ro are right-aligned, with qty on
            // the quantity side and amount on the money side. settle_price uses price and avg_rate
            // uses percent. oper_date uses datetime, trans_no transNo and paid_flag paidFlag, all
            // left-aligned. purchase_spec, dx_settle_qty and dx_unsettle_qty use qty.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO> {
            new PrintGridColumnDTO { temp_no = -1m, field = "branch_no", title = "机构编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "branch_name", title = "机构名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_no", title = "供应商编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_clsname", title = "类别名称", hidden = false, width = 120, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "batch_no", title = "批次号", hidden = false, width = 160, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "oper_date", title = "日期", hidden = false, width = 160, orderIndex = 9, align = "left", halign = "center", formatter = "datetime", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "settle_qty", title = "结存数量", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "settle_price", title = "结存单价", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "price", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "settle_amt", title = "结存金额", hidden = false, width = 80, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "in_qty", title = "入库数量", hidden = false, width = 80, orderIndex = 13, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "in_amt", title = "入库金额", hidden = false, width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "out_qty", title = "出库数量", hidden = false, width = 80, orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "out_amt", title = "出库金额", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 17, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "sale_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "cost_amt", title = "成本金额", hidden = false, width = 80, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "avg_profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "avg_rate", title = "毛利率", hidden = false, width = 80, orderIndex = 21, align = "right", halign = "center", formatter = "percent", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "mo_qty", title = "调出数量", hidden = false, width = 80, orderIndex = 22, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "mo_amt", title = "调出金额", hidden = false, width = 80, orderIndex = 23, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "ro_qty", title = "更正数量", hidden = false, width = 80, orderIndex = 24, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "ro_amt", title = "更正金额", hidden = false, width = 80, orderIndex = 25, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "trans_no", title = "业务类型", hidden = false, width = 80, orderIndex = 26, align = "left", halign = "center", formatter = "transNo", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_sale_way", title = "经营方式", hidden = false, width = 80, orderIndex = 27, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "purchase_spec", title = "进货规格", hidden = false, width = 80, orderIndex = 28, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 29, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_size", title = "规格", hidden = false, width = 80, orderIndex = 30, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "product_area", title = "产地", hidden = false, width = 80, orderIndex = 31, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "purchase_tax", title = "进项税", hidden = false, width = 80, orderIndex = 32, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "dx_settle_qty", title = "代销应结", hidden = false, width = 80, orderIndex = 33, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "dx_unsettle_qty", title = "代销未结", hidden = false, width = 80, orderIndex = 34, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "paid_flag", title = "状态", hidden = false, width = 80, orderIndex = 35, align = "left", halign = "center", formatter = "paidFlag", sum = "0" }
            };
            // Because the list is new on every call, a caller can hide, resize or reorder columns
            // in its copy without changing what the next call returns.
            return list;
        }
    }
}
