/*
 * Supplies the printed grid layout for a per-technician commission summary as six column
 * definitions: branch, technician, skill level and commission amount. The columns are built from
 * literals on each call, and list order matches orderIndex 0 through 5.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class RptJishiTichengSummary : IPrintSettings
    {
        /// <summary>
        /// Returns the same six columns on every call; only deduct_amt is right-aligned and
        /// formatted as an amount.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first four columns match RptJishiTichengDetail in field and width, but
            // technician_name is titled with just 姓名 (name). Widths total 580.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO
                {
                    // As elsewhere, temp_no -1, hidden false, a centered header and sum "0" repeat
                    // on each column.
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
                    title = "姓名",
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
                    field = "grade_name",
                    title = "技艺级别",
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
                    field = "deduct_amt",
                    title = "提成金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 
            };
            // The returned list is new on every call, so a caller's changes stay with that copy.
            return newColumns;
        }
    }
}
