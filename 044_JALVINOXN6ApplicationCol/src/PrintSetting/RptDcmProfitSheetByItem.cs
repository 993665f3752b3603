/*
 * Supplies a default print layout of seventeen columns. They are two branch code and name pairs
 * (fbranch_ and tbranch_), item_no, item_name, category code and name, item_barcode, produce_date
 * and item_subno, then real_qty, sub_amt, cost_price, cost_amt, profit_amt and profit_per. Get
 * creates a new list and new DTOs on each call and keeps no state. Descriptive columns have an
 * empty formatter, and the figure columns use qty, amount, price or percent. real_qty through
 * cost_amt are right-aligned, and the two profit columns are left-aligned.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class declares no fields, so instances are interchangeable and the layout cannot change
    /// between calls.
    /// </summary>
    public class RptDcmProfitSheetByItem : IPrintSettings
    {
        /// <summary>
        /// The caller alone holds the returned list and may edit it freely. orderIndex is typed by
        /// hand on each entry and not computed from position, and list position follows the written
        /// order.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The initializer appends entries in the written order, so the list runs from
            // fbranch_no first to profit_per last. To insert a column, place its block where it
            // should appear and set its orderIndex by hand, since nothing here recomputes it.
            return new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO
                {
                    // temp_no is -1 and sum is "0" on every entry. Widths are 80 for fbranch_no,
                    // tbranch_no, profit_amt and profit_per, and 90 for real_qty, sub_amt,
                    // cost_price and cost_amt. item_no is 110 and the remaining descriptive
                    // columns are 120. Only cost_price uses the price formatter. sub_amt, cost_amt
                    // and profit_amt use amount, real_qty uses qty and profit_per uses percent.
                    temp_no = -1,
                    field = "fbranch_no",
                    title = "机构编码",
                    hidden = false,
                    width = 80,
                    orderIndex=0,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "fbranch_name",
                    title = "机构名称",
                    hidden = false,
                    width = 120,
                    orderIndex=1,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "tbranch_no",
                    title = "自营店编码",
                    hidden = false,
                    width = 80,
                    orderIndex=2,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "tbranch_name",
                    title = "自营店名称",
                    hidden = false,
                    width = 120,
                    orderIndex=3,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
                    orderIndex=5,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 120,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码",
                    hidden = false,
                    width = 120,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 120,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_barcode",
                    title = "批次号",
                    hidden = false,
                    width = 120,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "produce_date",
                    title = "生产日期",
                    hidden = false,
                    width = 120,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 120,
                    orderIndex=7,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "real_qty",
                    title = "配送数量",
                    hidden = false,
                    width = 90,
                    orderIndex=8,
                    align= "right",
                    halign = "center",
                    formatter="qty",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sub_amt",
                    title = "配送金额",
                    hidden = false,
                    width = 90,
                    orderIndex=9,
                    align= "right",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "cost_price",
                    title = "成本价",
                    hidden = false,
                    width = 90,
                    orderIndex=10,
                    align= "right",
                    halign = "center",
                    formatter="price",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "cost_amt",
                    title = "成本金额",
                    hidden = false,
                    width = 90,
                    orderIndex=11,
                    align= "right",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "profit_amt",
                    title = "毛利",
                    hidden = false,
                    width = 80,
                    orderIndex=12,
                    align= "left",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "profit_per",
                    title = "毛利率",
                    hidden = false,
                    width = 80,
                    orderIndex=13,
                    align= "left",
                    halign = "center",
                    formatter="percent",
                    sum="0"
                }
            };
        }
    }
}
