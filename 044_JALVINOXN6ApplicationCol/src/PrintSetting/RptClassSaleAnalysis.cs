/*
 * Supplies the column layout for a sales analysis grouped by item category, covering sales,
 * returns, gifts, discounts, subtotals, the tax split and share of the total amount. Get takes no
 * input and holds no state, and it builds and returns a new list of fourteen PrintGridColumnDTO
 * entries per call. RptMidClassSaleAnalysis returns an identical list, so a change meant for both
 * must be made in both.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json.Linq;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; Get is its only member and has no parameters.
    /// </summary>
    public class RptClassSaleAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex values are 4 through 11 and then 13 through 18, so they do not match list
            // positions 0 to 13. A column inserted here needs an orderIndex chosen against those
            // values rather than its position.
            List<PrintGridColumnDTO> settings = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO {
                // The four quantity columns use the qty formatter, the seven money columns use
                // amount, and amt_rate alone uses percent. The two category columns are text,
                // aligned left with no formatter.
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
            // Widths total 80+80+90+6×100+5×80 = 1250 across the fourteen columns. The list is
            // created anew on each call, so the caller owns it.
            return settings;
        }
    }
}
