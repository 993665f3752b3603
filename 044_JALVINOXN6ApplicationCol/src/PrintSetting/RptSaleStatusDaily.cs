/*
 * Supplies the default print columns for a daily sales status grid: branch code, branch name and
 * date, then purchase, wholesale and retail amounts, the sales total, ticket count, average ticket
 * price and gross profit. All of the data sits in one Get method, and the class holds no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings only through Get, and has no fields.
    /// </summary>
    public class RptSaleStatusDaily : IPrintSettings
    {

        /// <summary>
        /// Returns ten columns. Every one has temp_no -1, width 110, a centered header and sum "0".
        /// Text columns are left-aligned with an empty formatter, and numeric ones are
        /// right-aligned with amount, qty or price.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex rises in list order but skips 4 and 6, so past the fourth entry it is not
            // the list position. For example, pos_amt is zero-based position 5 but has orderIndex
            // 7.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_no", title = "机构", hidden = false, width = 110, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "机构名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "oper_date", title = "日期", hidden = false, width = 110, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "pi_amt", title = "采购金额", hidden = false, width = 110, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "so_amt", title = "批发金额", hidden = false, width = 110, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "pos_amt", title = "零售金额", hidden = false, width = 110, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "sale_sum", title = "销售合计", hidden = false, width = 110, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "pos_sumsheet", title = "客单数", hidden = false, width = 110, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_price", title = "平均客单价", hidden = false, width = 110, orderIndex = 10, align = "right", halign = "center", formatter = "price", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "avg_profit_amt", title = "毛利", hidden = false, width = 110, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"},
            }
            ;
            // A new list of new DTOs is built on every call, so a caller that changes hidden or
            // width on the result does not alter later calls.
            return list;
        }
    }
}
