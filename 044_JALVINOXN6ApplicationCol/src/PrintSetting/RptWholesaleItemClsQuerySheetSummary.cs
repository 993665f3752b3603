/*
 * Supplies the fixed default column layout for a wholesale sheet summary print grid through the
 * IPrintSettings contract. Get builds one column descriptor per data field and returns the list.
 * Each descriptor pairs a field key with a Chinese header title, a hidden flag, a width, an
 * orderIndex, body and header alignment, and a formatter key. No state is kept between calls, so
 * the layout is rebuilt from literals every time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class has no fields and no constructor arguments, so every instance returns the same
    /// layout, and any instance can serve wherever an IPrintSettings is expected.
    /// </summary>
    public class RptWholesaleItemClsQuerySheetSummary:IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new descriptors on every call. A caller that reorders, hides or
        /// resizes columns in the returned list therefore leaves the next call's result unchanged.
        /// There are no inputs and no branches, so the output never varies.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Holds 29 columns whose orderIndex runs from 0 to 28 with no gaps, in initializer
            // order. Three columns are marked hidden: approve_flag, express_name and express_no.
            // The other 26 have widths that add to 2450, with sheet_no the widest at 150. Text
            // columns align left and quantity and money columns align right, while every header is
            // centered. Quantities use the qty formatter, money uses amount, oper_date and
            // work_date use date, and profit_per uses profitRate. Every entry sets temp_no to -1
            // and sum to "0". The gross-profit title is bound to avg_amt here, whereas the profit
            // summaries bind it to profit_amt.
            List<PrintGridColumnDTO> jsonlst = new List<PrintGridColumnDTO>() { 

                new PrintGridColumnDTO() { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "approve_flag", title = "审核状态", hidden = true, width = 90, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "voucher_no", title = "引用单号", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "日期", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "date", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "操作员", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员名称", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "confirm_man", title = "审核人", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "confirm_manname", title = "审核人名称", hidden = false, width = 80, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 80, orderIndex = 10, align = "left", halign = "center", formatter = "date", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sml_real_qty", title = "小计数量", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sml_sub_amt", title = "小计金额", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sub_tax_amt", title = "不含税售价金额", hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "real_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "return_qty", title = "退货数量", hidden = false, width = 90, orderIndex = 17, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "return_amt", title = "退货金额", hidden = false, width = 90, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "send_qty", title = "赠送数量", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "qty", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "send_amt", title = "赠送金额", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "cost_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 21, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "avg_amt", title = "毛利", hidden = false, width = 90, orderIndex = 22, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "profit_per", title = "毛利率", hidden = false, width = 90, orderIndex = 23, align = "right", halign = "center", formatter = "profitRate", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "客户编码", hidden = false, width = 90, orderIndex = 24, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "supcust_name", title = "客户名称", hidden = false, width = 100, orderIndex = 25, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "express_name", title = "物流名称", hidden = true, width = 100, orderIndex = 26, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "express_no", title = "物流单号", hidden = true, width = 100, orderIndex = 27, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 120, orderIndex = 28, align = "left", halign = "center", formatter = "", sum = "0" },
 };
            // Hands the freshly built list to the caller, which then owns it outright.
            return jsonlst;
        }
    }
}
