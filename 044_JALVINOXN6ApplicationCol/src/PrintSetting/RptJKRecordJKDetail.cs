/*
 * Supplies the printed grid layout for a list of individual payment documents as nine column
 * definitions. Each row is one sheet with its branch, cashier, sales date, payment date, amount
 * paid in and memo. Get builds the columns from literals on each call with no input or shared
 * state. List order matches orderIndex 0 through 8.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; the layout exists only inside Get.
    /// </summary>
    public class RptJKRecordJKDetail : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and returns the same nine columns each time. The only money column is
        /// payin_amount, right-aligned with the "amount" formatter. The two date columns are
        /// centered at width 100 with the "date" formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are 80, 80, 150, 80, 80, 100, 100, 90 and 200, a total of 960. The document
            // number gets 150 and the memo 200, the widest columns here.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO
                {
                    // temp_no -1, hidden false, a centered header and sum "0" repeat on all nine
                    // columns. sheet_no is the only column using the "sheetNo" formatter, and it
                    // is centered rather than left-aligned.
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
                    field = "sheet_no",
                    title = "单据号",
                    hidden = false,
                    width = 150,
                    orderIndex =  2,
                    align =  "center",
                    halign =  "center",
                    formatter = "sheetNo",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "casher_id",
                    title = "收银员编码",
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
                    field = "casher_name",
                    title = "收银员名称",
                    hidden = false,
                    width = 80,
                    orderIndex =  4,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },

                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "sell_date",
                    title = "销售日期",
                    hidden = false,
                    width = 100,
                    orderIndex =  5,
                    align =  "center",
                    halign =  "center",
                    formatter = "date",
                    sum = "0"
               },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "payin_date",
                    title = "缴款日期",
                    hidden = false,
                    width = 100,
                    orderIndex =  6,
                    align =  "center",
                    halign =  "center",
                    formatter = "date",
                    sum = "0"
               },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "payin_amount",
                    title = "缴款金额",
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
                    field = "sheet_memo",
                    title = "单据备注",
                    hidden = false,
                    width = 200,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 
            };
            // Each call returns a new list, so callers can edit the result without affecting the
            // next call.
            return newColumns;
        }
    }
}
