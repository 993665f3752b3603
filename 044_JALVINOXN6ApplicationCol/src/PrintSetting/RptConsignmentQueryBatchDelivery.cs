/*
 * Supplies the default print-grid columns for the consignment batch delivery query. The columns
 * cover outbound quantity, price and amount, the business document and batch, inbound and
 * settlement dates, cost, gross profit and rate, and item details. Get holds no state. Every
 * column is visible by default with a centred header, and each entry has temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Dynamic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone and has no fields, so one instance can be reused
    /// freely.
    /// </summary>
    public class RptConsignmentQueryBatchDelivery : IPrintSettings
    {
        /// <summary>
        /// Returns twenty-five column definitions in the order written. Nothing is read from
        /// outside, so the result depends only on the literals below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths add up to 2530, and batch_no, oper_date and tot_date are the widest at 160
            // each. oper_date and tot_date use datetime, and trans_no uses transNo. cost_amt,
            // avg_profit_amt and purchase_tax use amount, avg_rate uses percent, and out_price
            // uses price. out_qty, out_amt and purchase_spec use qty. Quantity, money and rate
            // columns are right-aligned, as are purchase_spec and item_size. Codes, names, dates,
            // trans_no and supcust_sale_way are left-aligned. orderIndex values here range from 0
            // to 23.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO> {
            new PrintGridColumnDTO { temp_no = -1m, field = "branch_no", title = "机构编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "branch_name", title = "机构名称", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_no", title = "供应商编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "out_qty", title = "出库数量", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "out_price", title = "出库价格", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "price", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "out_amt", title = "出库金额", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "flow_no", title = "业务单号", hidden = false, width = 150, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "batch_no", title = "批次号", hidden = false, width = 160, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_sale_way", title = "经营方式", hidden = false, width = 80, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "oper_date", title = "入库日期", hidden = false, width = 160, orderIndex = 11, align = "left", halign = "center", formatter = "datetime", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "trans_no", title = "业务类型", hidden = false, width = 80, orderIndex = 12, align = "left", halign = "center", formatter = "transNo", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "tot_date", title = "结算日期", hidden = false, width = 160, orderIndex = 13, align = "left", halign = "center", formatter = "datetime", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "cost_amt", title = "成本金额", hidden = false, width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "avg_profit_amt", title = "毛利", hidden = false, width = 80, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "avg_rate", title = "毛利率", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "percent", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_clsname", title = "类别名称", hidden = false, width = 120, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "purchase_spec", title = "进货规格", hidden = false, width = 80, orderIndex = 19, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_size", title = "规格", hidden = false, width = 80, orderIndex = 21, align = "right", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "product_area", title = "产地", hidden = false, width = 80, orderIndex = 22, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "purchase_tax", title = "进项税", hidden = false, width = 80, orderIndex = 23, align = "right", halign = "center", formatter = "amount", sum = "0" }
            };
            // A new list per call, so callers may change hidden, width or order on the result
            // without affecting any other call.
            return list;
        }
    }
}
