/*
 * Supplies the print-grid layout for the technician list. Get returns a new list of six columns:
 * technician number, name, home store (所属门店), skill grade (技艺级别), service commission amount
 * (服务提成金额) and memo.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no state between calls.
    /// </summary>
    public class TechnicianInfoGrid: IPrintSettings
    {
        /// <summary>
        /// Each entry sets temp_no to -1, hidden to false and a centered header, and none sets sum.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, 2 and then 6, 7, 8 in list order, from technician_no to memo.
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // Text columns are left aligned with an empty formatter. deduct_amt is the
                    // only right-aligned column and the only one with a formatter (amount).
                    temp_no=-1,
                    field = "technician_no",
                    title = "编号",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0
                },

                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "technician_name",
                    title = "姓名",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },

                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "branch_name",
                    title = "所属门店",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "grade_name",
                    title = "技艺级别",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 6
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "deduct_amt",
                    title = "服务提成金额",
                    width = 130,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 7
                },

                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "memo",
                    title = "备注",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 8
                }
            };
            // Returns the six columns as built.
            return printList;
        }
    }
}
