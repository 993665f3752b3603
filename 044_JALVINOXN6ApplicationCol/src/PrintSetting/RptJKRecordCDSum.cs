/*
 * Supplies the printed grid layout for a per-cashier summary as ten column definitions. The
 * summary sets the amount due against other paid-in amounts, the amount actually paid and the
 * over/short figures. Get builds the list from literals on each call, with no input and no shared
 * state. List order and orderIndex agree, running 0 through 9.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation whose whole content is in Get.
    /// </summary>
    public class RptJKRecordCDSum : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and always returns the same ten columns. Four left-aligned identity
        /// columns of width 80 come first, then six right-aligned money columns of width 90 that
        /// all use the "amount" formatter. Unlike RptJKRecordCDDetail it has no date or
        /// payment-method column.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Order of entries: branch code and name, cashier code and name, amount due, other
            // paid-in amount, amount actually paid and over/short amount. The over (长款) and short
            // (短款) amounts follow as separate columns. Total width is 80 × 4 + 90 × 6 = 860.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // As in every column of this layout, temp_no is -1, hidden is false, the
                    // header is centered and sum is "0", including on the money columns.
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
                    field = "pay_amount",
                    title = "应缴金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "other_amt",
                    title = "其他已缴金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "amount",
                    title = "实缴金额",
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
                    field = "c_diff",
                    title = "长短款金额",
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
                    field = "long_money",
                    title = "长款金额",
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
                    field = "short_money",
                    title = "短款金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
            };
            // Returns a freshly built list, so changes made by a caller do not carry over to later
            // calls.
            return newColumns;
        }
    }
}
