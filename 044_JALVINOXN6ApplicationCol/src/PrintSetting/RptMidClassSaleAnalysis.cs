/*
 * Supplies the column layout for a category sales analysis covering sales, returns, gifts,
 * discounts, subtotals, the tax split and share of total. It matches RptClassSaleAnalysis entry
 * for entry. Get takes no input, holds no state and builds a fresh fourteen-entry list of
 * PrintGridColumnDTO on each call, so edits by one caller never reach another.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json.Linq;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its one parameterless Get member. A change to either of
    /// the two category analysis layouts is not carried over to the other.
    /// </summary>
    public class RptMidClassSaleAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 4 and skips from 11 to 13. List position i therefore maps to
            // orderIndex i+4 for the first eight entries and i+5 after that; for example, pre_amt
            // at position 8 has orderIndex 13.
            List<PrintGridColumnDTO> settings = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO {
                // The two category columns are left-aligned text and the rest are right-aligned
                // numbers. The four quantity columns use qty, the seven money columns use amount,
                // and amt_rate uses percent.
                temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "ret_qty", title = "退货数量", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "qty", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "ret_amt", title = "退货金额", hidden = false, width = 100, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "giv_qty", title = "赠送数量", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center", formatter = "qty", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "giv_amt", title = "赠送金额", hidden = false, width = 100, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "pre_amt", title = "让利金额", hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sum_qty", title = "数量小计", hidden = false, width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sum_amt", title = "金额小计", hidden = false, width = 80, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "not_tax_amt", title = "不含税金额", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 80, orderIndex = 17, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "amt_rate", title = "占总金额比例", hidden = false, width = 80, orderIndex = 18, align = "right", halign = "center", formatter = "percent", sum = "0"
            }};
            // Widths sum to 1250: 80 and 80 for the category pair, 90 for sale_qty, 100 for each
            // of the next six columns and 80 for each of the last five.
            return settings;
        }
    }
}
