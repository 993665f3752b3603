/*
 * Supplies a default print layout of 13 columns for a grid of per-branch, per-day item figures.
 * The columns cover branch, dt_day, item, category and brand identifiers, followed by sale_qnty,
 * in_qnty, out_qnty and stock_qty. Get returns a newly built list on every call, so it keeps no
 * state and needs no call order. The nine descriptive columns are left-aligned with an empty
 * formatter. The four figure columns at the end are right-aligned at width 110, each with a qty or
 * amount formatter token.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class declares no fields, so any instance returns the same layout, and instances need
    /// not be shared or cached.
    /// </summary>
    public class RptCrossDaysumAnalysis : IPrintSettings
    {
        /// <summary>
        /// The list and every DTO are created inside this call, so the caller owns the result
        /// outright and can modify it without changing later results. orderIndex equals list
        /// position on all thirteen entries, from 0 for branch_no to 12 for stock_qty, so sorting
        /// by orderIndex does not change the order.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Entries are added in the order written. To add a column in the middle, say after
            // dt_day, give it orderIndex 3 and raise item_no and every later entry by one. This
            // keeps position and orderIndex equal; skipping it leaves two entries with the same
            // value.
            return new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO
                {
                    // temp_no is -1 and sum is the string "0" on every entry. Widths are 90 for
                    // branch_no, dt_day, item_clsno and item_brand, and 110 for the name and
                    // figure columns. item_no is 120 and item_name, the widest, is 150.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 90,
                    orderIndex=0,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 110,
                    orderIndex=1,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "dt_day",
                    title = "期间",
                    hidden = false,
                    width = 90,
                    orderIndex=2,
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
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 150,
                    orderIndex=4,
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
                    width = 90,
                    orderIndex=5,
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
                    width = 110,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_brand",
                    title = "品牌编码",
                    hidden = false,
                    width = 90,
                    orderIndex=7,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 110,
                    orderIndex=8,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_qnty",
                    title = "销售数量",
                    hidden = false,
                    width = 110,
                    orderIndex=9,
                    align= "right",
                    halign = "center",
                    formatter="qty",
                    sum="0"
                },
                 new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "in_qnty",
                    title = "入库数量",
                    hidden = false,
                    width = 110,
                    orderIndex=10,
                    align= "right",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                 new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "out_qnty",
                    title = "出库数量(其他)",
                    hidden = false,
                    width = 110,
                    orderIndex=11,
                    align= "right",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                 new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stock_qty",
                    title = "当前库存",
                    hidden = false,
                    width = 110,
                    orderIndex=12,
                    align= "right",
                    halign = "center",
                    formatter="qty",
                    sum="0"
                }
            };
        }
    }
}
