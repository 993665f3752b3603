/*
 * Provides a default print layout of nineteen columns for an item listing keyed by sheet_no. The
 * columns hold store and item descriptors, then limit_qty, sale_qty, sale_amt, stock_qty,
 * rate_flag, sup_rate, pre_saleqty, start_date and end_date, and finally supplier, category and
 * brand names. Get builds and returns a fresh list on each call and holds no state. Descriptive
 * columns are left-aligned with no formatter, and figures are right-aligned with qty or price.
 * rate_flag and the two dates are centred, and the dates use the date formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class has no fields and no constructor, so every instance returns an identical layout.
    /// </summary>
    public class RptDMItemQuery : IPrintSettings
    {
        /// <summary>
        /// Each call creates a new list of new DTOs, so a caller is free to change the returned
        /// columns. orderIndex rises with list position but is not contiguous. The first seven
        /// entries use 0 to 6 and the remaining twelve use 14 to 25, so limit_qty at position 7 has
        /// orderIndex 14 and item_brandname at position 18 has 25. Because every value is distinct
        /// and increasing, sorting by orderIndex reproduces the written order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are added in the order written, and the trailing comma after the last entry
            // is allowed by C# collection initializers and adds no element. A new column placed
            // between two others needs an orderIndex strictly between theirs to keep a sort by
            // orderIndex consistent with list order. Between item_size (6) and limit_qty (14), any
            // value from 7 to 13 is free. Between adjacent later neighbours such as sale_qty (15)
            // and sale_amt (16), the later values must be shifted first.
            return new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // In these initializers orderIndex is written after formatter rather than
                    // beside width, but each column still assigns the same ten properties as the
                    // other layouts. temp_no is -1 and sum is "0" on every entry. Widths run from
                    // 75 for item_size up to 140 for sheet_no, start_date, end_date and the three
                    // name columns at the end.
                    temp_no = -1,
                    field = "sheet_no",
                    title = "方案编号",
                    hidden = false,
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 0,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "门店名称",
                    hidden = false,
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 1,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 2,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 3,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 4,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 5,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 75,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 6,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "limit_qty",
                    title = "每单限量",
                    hidden = false,
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    orderIndex = 14,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sale_qty",
                    title = "已销数量",
                    hidden = false,
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    orderIndex = 15,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sale_amt",
                    title = "已销金额",
                    hidden = false,
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    orderIndex = 16,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "stock_qty",
                    title = "库存数量",
                    hidden = false,
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    orderIndex = 17,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "rate_flag",
                    title = "启用扣率",
                    hidden = false,
                    width = 90,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    orderIndex = 18,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sup_rate",
                    title = "联营/代销扣率",
                    hidden = false,
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    orderIndex = 19,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pre_saleqty",
                    title = "预期销量",
                    hidden = false,
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    orderIndex = 20,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "start_date",
                    title = "开始日期",
                    hidden = false,
                    width = 140,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    orderIndex = 21,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "end_date",
                    title = "结束日期",
                    hidden = false,
                    width = 140,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    orderIndex = 22,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "supcust_name",
                    title = "主供应商",
                    hidden = false,
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 23,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 24,
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    orderIndex = 25,
                    sum = "0"
                },
            };
        }
    }
}
