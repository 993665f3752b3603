/*
 * Provides a fixed four-column layout: branch number and name, then a count of sales receipts and
 * a count of issued tax tickets. Get builds it from constants with no input.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class TaxTicketQuery : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of four visible entries, orderIndex 0 to 3 in list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Both counts, sheetCount and ticketCount, are right aligned at width 110 with
                    // the qty formatter. The branch columns are left aligned with an empty
                    // formatter. All four share temp_no -1, sum "0" and centered headers.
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
                    field = "sheetCount",
                    title = "销售小票数量",
                    hidden = false,
                    width = 110,
                    orderIndex = 2,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "ticketCount",
                    title = "开票数量",
                    hidden = false,
                    width = 110,
                    orderIndex = 3,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0",
                },
            };
        }
    }
}
