/*
 * Builds the default print-grid column layout for the detail view of an income and expense
 * analysis report as a fixed list of PrintGridColumnDTO entries, returned through
 * IPrintSettings.Get. Each row of the layout shows the branch, the fee category code and name, the
 * sheet number, and the amount. It then shows the handler, payment method, audit and payment
 * dates, and a memo. The class holds no state, and each call returns a fresh list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member. With no fields, every instance
    /// produces the same layout.
    /// </summary>
    public class RptAoAnalysisDetail : IPrintSettings
    {
        /// <summary>
        /// Returns the columns in declaration order as a non-empty list. The list and its DTOs are
        /// created anew on each call, so edits by a caller stay local to that result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sheet_no carries the formatter tag sheetNo, fee_amount carries amount, and work_date
            // and pay_date carry date. All other columns here use an empty formatter string. From
            // fee_amount onward every column is right aligned, while the branch, fee and sheet
            // columns are left aligned.
            var models = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Each entry shares temp_no -1, hidden false, halign center and sum "0". Only
                    // field, title, width, orderIndex, align and formatter differ between columns.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },    

                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fee_code",
                    title = "收支类别编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fee_name",
                    title = "收支类别名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 140,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fee_amount",
                    title = "金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "order_mans",
                    title = "经手人",
                    hidden = false,
                    width = 90,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pay_wayName",
                    title = "付款方式",
                    hidden = false,
                    width = 90,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "work_date",
                    title = "审核日期",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "pay_date",
                    title = "付款日期",
                    hidden = false,
                    width = 90,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 90,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
            };
            // Returns the list built above. The class keeps no reference to it.
            return models;
        }
    }

}
