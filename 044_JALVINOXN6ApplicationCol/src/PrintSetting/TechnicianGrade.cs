/*
 * Returns a fixed three-column layout for a technician grade list: code, name and memo, all
 * visible and left aligned.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class TechnicianGrade : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, so callers may change it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // The orderIndex values are 0, 2 and 3, leaving 1 unused, so the name column
                    // carries index 2 although it is second in the list. Widths grow from 120 for
                    // the code to 150 for the name and 210 for the memo. Each entry has temp_no
                    // -1, sum "0" and an empty formatter string.
                    temp_no = -1,
                    field = "grade_no",
                    title = "编码",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "grade_name",
                    title = "名称",
                    hidden = false,
                    width = 150,
                    orderIndex = 2,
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
                    width = 210,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                }
            };

        }
    }
}
