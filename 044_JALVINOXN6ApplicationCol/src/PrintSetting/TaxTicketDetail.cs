/*
 * Defines a fixed nine-column layout for a tax ticket detail grid. The columns are branch number
 * and name, ticket issuer, sales receipt number, sale amount, tax ticket number, customer number,
 * customer details and memo. Get takes no input and reads no state. orderIndex runs 0 to 8 in list
 * order, and every column is visible.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields.
    /// </summary>
    public class TaxTicketDetail : IPrintSettings
    {
        /// <summary>
        /// Returns a new nine-entry list built only from constants.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A fresh list and fresh column objects on every call keep one caller's changes from
            // reaching another.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // All nine entries share temp_no -1, sum "0" and centered headers, and their
                    // cells align left except sale_amount, which is right aligned. sale_amount is
                    // also the only entry with a formatter. It names price rather than the amount
                    // formatter the query grids in this document use for money. Apart from the
                    // branch number at 80 and branch name at 150, every column is 110 wide. Field
                    // keys mix naming styles, snake case for branch_no and sale_flow_no and camel
                    // case for ticketNo, cardId and cardFullName, and must be matched exactly as
                    // written.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 150,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "payer",
                    title = "开票人",
                    hidden = false,
                    width = 110,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_flow_no",
                    title = "销售小票编号",
                    hidden = false,
                    width = 110,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_amount",
                    title = "销售金额",
                    hidden = false,
                    width = 110,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "ticketNo",
                    title = "税票号",
                    hidden = false,
                    width = 110,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "cardId",
                    title = "客户号",
                    hidden = false,
                    width = 110,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "cardFullName",
                    title = "客户信息",
                    hidden = false,
                    width = 110,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 110,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
            };
        }
    }
}
