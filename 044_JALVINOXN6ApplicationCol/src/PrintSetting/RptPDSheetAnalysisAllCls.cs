/*
 * Supplies the print grid layout for a stock-count analysis by category. Get returns a fresh list
 * of thirteen columns: four identify the branch and category, and nine are right-aligned figures.
 * Quantities use the qty formatter and money values the amount formatter, yet every column has sum
 * "0", so none is marked for a total. The class is stateless, so each call yields new, independent
 * column objects.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields and no constructor logic. Get is its only member, as IPrintSettings requires.
    /// </summary>
    public class RptPDSheetAnalysisAllCls :IPrintSettings
    {
        /// <summary>
        /// The return type is spelled out in full, but it is the same
        /// List&lt;PrintGridColumnDTO&gt; that the using directives already reach, so the signature
        /// matches Get in the other layouts. It takes no input, cannot fail and never returns null.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            
            // orderIndex runs 0 to 6 for the first seven columns, then jumps to 12, continues to
            // 16 and ends at 18. The values rise with list position but leave gaps at 7 to 11 and
            // at 17, so a new column can take an unused value without renumbering the others.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // All thirteen entries set temp_no -1 and hidden false and centre their
                    // headers. Field names mix styles: inPrice and salePrice sit beside snake_case
                    // names such as not_tax_inPrice. They are plain strings, so the compiler does
                    // not check their spelling.
                    temp_no = -1,
                    field = "branch_no",
                    title = "门店编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 00,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "门店名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 01,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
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
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stock_qty",
                    title = "系统库存",
                    hidden = false,
                    width = 67,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "check_qty",
                    title = "盘点数量",
                    hidden = false,
                    width = 79,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "balance_qty",
                    title = "盈亏数量",
                    hidden = false,
                    width = 79,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "in_amt",
                    title = "盈亏金额（成本价）",
                    hidden = false,
                    width = 120,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_amt",
                    title = "盈亏金额（售价）",
                    hidden = false,
                    width = 120,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "inPrice",
                    title = "盘点金额（成本价）",
                    hidden = false,
                    width = 120,
                    orderIndex = 14,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "salePrice",
                    title = "盘点金额（售价）",
                    hidden = false,
                    width = 120,
                    orderIndex = 15,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "not_tax_inPrice",
                    title = "不含税进价盘点金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 16,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "purchase_tax_amt",
                    title = "税额",
                    hidden = false,
                    width = 120,
                    orderIndex = 18,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // Returned in list order without sorting. The gaps in orderIndex are passed on
            // unchanged.
            return list;
        }
    }
}
