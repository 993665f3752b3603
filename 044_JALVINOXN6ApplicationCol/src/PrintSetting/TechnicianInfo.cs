/*
 * Gives a fixed six-column layout for technician records: number, name, skill grade, service
 * commission amount, home store and memo. Get takes no input and reads no state. It lists the
 * columns with orderIndex 0 to 5 in list order, all visible.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// Class:技师资料
    public class TechnicianInfo : IPrintSettings
    {
        /// <summary>
        /// Returns a new six-entry list and never returns null.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each call creates its own list and column objects, so edits by a caller stay local.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // All entries share temp_no -1, sum "0" and centered headers. deduct_amt is
                    // the only right-aligned column and the only one with a formatter, amount; the
                    // others align left with an empty formatter. Widths are 80 for the name and
                    // the commission amount, 100 for the number, 120 for the grade, 130 for the
                    // store and 180 for the memo. The grade_name key is the same field name the
                    // TechnicianGrade layout in this document uses for its name column.
                    temp_no = -1,
                    field = "technician_no",
                    title = "编号",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "technician_name",
                    title = "姓名",
                    hidden = false,
                    width = 80,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "grade_name",
                    title = "技艺级别",
                    hidden = false,
                    width = 120,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "deduct_amt",
                    title = "服务提成金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "所属门店",
                    hidden = false,
                    width = 130,
                    orderIndex = 4,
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
                    width = 180,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
            };

        }
    }
}
