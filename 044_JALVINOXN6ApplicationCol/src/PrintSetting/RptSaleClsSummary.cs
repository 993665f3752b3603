/*
 * Builds the default print column layout for a sales report grouped by item category: three
 * category-level code columns and a category name, then sales quantity, sales amount, sales cost,
 * gross profit and gross margin. The single method Get takes no input and keeps no state. Each
 * call constructs a new list of nine PrintGridColumnDTO objects, so a caller may change or reorder
 * what it receives without affecting the next call. Text columns are left-aligned and numeric ones
 * right-aligned, and every header is centred.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售统计分析-类别销售汇总表
    /// </summary>
    public class RptSaleClsSummary : IPrintSettings
    {
        #region IPrintSettings Members

        /// <summary>
        /// orderIndex runs 0 through 8 in the same sequence as the list, so list position and
        /// orderIndex agree for every entry here. Widths add up to 920: three 90s for the category
        /// codes, 120 for the name, four 110s for quantity, amount, cost and profit, and a final 90
        /// for the margin.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The collection initializer fills the list in one expression. The trailing comma
            // after the last entry is legal C# and adds no extra element.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO> {
 new PrintGridColumnDTO
            {
                // Every entry in this list uses the same fixed values for temp_no (-1), hidden
                // (false), halign (center) and sum (the string "0"); only field, title, width,
                // orderIndex, align and formatter vary. The formatter is empty for the four code
                // and name columns, "qty" for sale_qty, "amount" for the sale amount, cost and
                // profit columns, and "percent" for avg_rate.
                temp_no = -1,
                field = "item_clsno_grandfather",
                title = "一级类别",
                hidden = false,
                width = 90,
                orderIndex=0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsno_father",
                title = "二级类别",
                hidden = false,
                width = 90,
                orderIndex=1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsno",
                title = "三级类别",
                hidden = false,
                width = 90,
                orderIndex=2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsname",
                title = "类别名称",
                hidden = false,
                width = 120,
                orderIndex=3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 110,
                orderIndex=4,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_amt",
                title = "销售金额",
                hidden = false,
                width = 110,
                orderIndex=5,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "avg_cost_amt",
                title = "销售成本",
                hidden = false,
                width = 110,
                orderIndex=6,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "avg_profit_amt",
                title = "毛利",
                hidden = false,
                width = 110,
                orderIndex=7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            },
new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "avg_rate",
                title = "毛利率",
                hidden = false,
                width = 90,
                orderIndex=8,
                align = "right",
                halign = "center",
                formatter = "percent",
                sum = "0"
            },

            };

            // The list is returned directly, with no caching, sorting or filtering, so the caller
            // receives the entries in exactly the order they are written above.
            return columns;
        }

        #endregion IPrintSettings Members
    }
}
