/*
 * Supplies the printed grid layout for a per-document commission listing as eleven column
 * definitions. Each row is one service, with branch, technician, customer, document number,
 * service item, date, commission amount and memo. Get builds the list from literals on each call
 * with no input or shared state. List order matches orderIndex 0 through 10.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation holding no fields.
    /// </summary>
    public class RptJishiTichengDetail : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and returns the same eleven columns each time. deduct_amt is the only
        /// right-aligned column and the only one using "amount". oper_date is the only centered one
        /// and uses "date".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are 80 for branch_no and technician_no, 120 for deduct_amt and 100 for the
            // other eight, giving 80 × 2 + 120 + 100 × 8 = 1080.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO
                {
                    // Every column sets temp_no -1, hidden false, a centered header and sum "0".
                    // sheet_no here has no formatter and is plain left-aligned text of width 100,
                    // unlike the sheet_no columns in the other layouts.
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
                    width = 100,
                    orderIndex =  1,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "technician_no",
                    title = "技师编码",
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
                    field = "technician_name",
                    title = "技师姓名",
                    hidden = false,
                    width = 100,
                    orderIndex =  3,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
                },
                 new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "cust_no",
                    title = "客户编码",
                    hidden = false,
                    width = 100,
                    orderIndex =  4,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
               },

                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "cust_name",
                    title = "客户姓名",
                    hidden = false,
                    width = 100,
                    orderIndex =  5,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
               },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 100,
                    orderIndex =  6,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
               },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "server_name",
                    title = "服务项目",
                    hidden = false,
                    width = 100,
                    orderIndex =  7,
                    align =  "left",
                    halign =  "center",
                    formatter = "",
                    sum = "0"
               },
                new PrintGridColumnDTO
               {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 100,
                    orderIndex =  8,
                    align =  "center",
                    halign =  "center",
                    formatter = "date",
                    sum = "0"
               },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "deduct_amt",
                    title = "提成金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 100,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 
            };
            // Returns a fresh list on each call, so caller edits do not persist.
            return newColumns;
        }
    }
}
