/*
 * Supplies the printed grid layout for a per-cashier report as a list of eleven column
 * definitions. The columns cover sales, amounts due, amounts paid in and the over/short difference
 * for each payment method. The single Get method builds the list from literals each time it is
 * called, with no input and no shared state, so the result depends on nothing outside this class.
 * Columns appear in the list in the same order as their orderIndex values, 0 through 10.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, because the layout lives entirely in Get, so instances are interchangeable.
    /// </summary>
    public class RptJKRecordCDDetail : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments, so there is no empty or null case, and it returns the same eleven
        /// columns every time. Text columns are left-aligned at width 80. The five money columns
        /// are right-aligned at width 90 with the "amount" formatter, and the two date columns use
        /// the "date" formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are listed in display order: branch code and name, cashier code and name,
            // sales date and payment method. Then come the over/short, sales, due and paid-in
            // amounts, and last the payment date. The widths add up to 80 × 5 + 100 + 90 × 5 =
            // 950.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO
                {
                    // Every column shares temp_no = -1, hidden = false, halign = "center" and sum
                    // = "0"; only field, title, width, orderIndex, align and formatter vary.
                    // payin_date is right-aligned while oper_date is centered, although both use
                    // the "date" formatter.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
               new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 80,
                    orderIndex =  1,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "casher_id",
                    title = "收银员编码",
                    hidden = false,
                    width = 80,
                    orderIndex =  2,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "casher_name",
                    title = "收银员名称",
                    hidden = false,
                    width = 80,
                    orderIndex =  3,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "oper_date",
                    title = "销售日期",
                    hidden = false,
                    width = 100,
                    orderIndex =  4,
                    align =  "center",
                    halign =  "center",
                    formatter = "date",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "pay_name",
                    title = "付款方式",
                    hidden = false,
                    width = 80,
                    orderIndex =  5,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "c_diff",
                    title = "长短款金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_amount",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pay_amount",
                    title = "应缴金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "payin_amount",
                    title = "已缴金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "payin_date",
                    title = "缴款日期",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                },
            };
            // A new list is built on every call, so a caller may reorder, hide or resize columns
            // in the returned list without changing what the next call returns.
            return newColumns;
        }
    }
}
