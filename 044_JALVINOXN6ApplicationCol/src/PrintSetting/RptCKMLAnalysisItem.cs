/*
 * Returns a fixed default layout of 16 print-grid columns for a per-store, per-item sales report,
 * running from branch_no through perprofit. Get builds a new list of new PrintGridColumnDTO
 * objects on every call, so it holds no state, needs no setup and has no required call order.
 * Identifier and descriptive columns have an empty formatter string. The five figure columns at
 * the end use the qty, amount and percent tokens. Every column starts visible and left-aligned,
 * with halign "center" and sum "0".
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class declares no fields or constructor logic, so every instance yields the same layout
    /// and can be created wherever an IPrintSettings is expected.
    /// </summary>
    public class RptCKMLAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// Each call returns a fresh list and fresh DTOs, so a caller may reorder, hide, resize or
        /// otherwise edit the result without changing what the next call returns. List position and
        /// orderIndex agree throughout: the entry at position n has orderIndex n, from 0 for
        /// branch_no up to 15 for perprofit, so sorting by orderIndex leaves the order unchanged.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The collection initializer adds entries in the order written, and that order fixes
            // each entry's list position. When inserting or moving a column, renumber orderIndex
            // on the entries that follow it, or position and orderIndex stop matching. For
            // example, a column inserted after item_no takes 3, item_subno moves to 4 and every
            // later entry goes up by one.
            return new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO
                {
                    // Each entry sets all ten properties explicitly instead of relying on DTO
                    // defaults. temp_no is -1 on all sixteen columns, and sum is the string "0",
                    // not a number, on every entry. Widths range from 80 (branch_no, item_size,
                    // unit_no) to 130 (item_name). The figure columns so_qty, so_amt,
                    // avg_cost_amt, avg_profit_amt and perprofit each take width 90.
                    temp_no = -1,
                    field = "branch_no",
                    title = "门店编码",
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
                    field = "branch_name",
                    title = "门店名称",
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
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
                    orderIndex=2,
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
                    width = 100,
                    orderIndex=3,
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
                    width = 100,
                    orderIndex=4,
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
                    width = 100,
                    orderIndex=5,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "supcust_no",
                    title = "供应商编码",
                    hidden = false,
                    width = 100,
                    orderIndex=6,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sup_name",
                    title = "供应商名称",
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
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 130,
                    orderIndex=8,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 80,
                    orderIndex=9,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 80,
                    orderIndex=10,
                    align= "left",
                    halign = "center",
                    formatter="",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex=11,
                    align= "left",
                    halign = "center",
                    formatter="qty",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex=12,
                    align= "left",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "avg_cost_amt",
                    title = "销售成本",
                    hidden = false,
                    width = 90,
                    orderIndex=13,
                    align= "left",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "avg_profit_amt",
                    title = "毛利",
                    hidden = false,
                    width = 90,
                    orderIndex=14,
                    align= "left",
                    halign = "center",
                    formatter="amount",
                    sum="0"
                },
                new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "perprofit",
                    title = "毛利率",
                    hidden = false,
                    width = 90,
                    orderIndex=15,
                    align= "left",
                    halign = "center",
                    formatter="percent",
                    sum="0"
                }
            };
        }
    }
}
