/*
 * Defines seven default columns for a registration sheet grid: sheet number, salesperson, approval
 * state, operator, operation date, approver and approval date. Get creates a new list each call
 * and holds no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CommunicationRegistrationQueryGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 6 in list order. oper_man, oper_date, confirm_man and confirm_date
        /// use the same keys, widths, alignments and formatters as in CommunicationPlanQueryGrid,
        /// so a change to one may be wanted in the other. approve_flag is 100 wide here against 80
        /// there.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////营销人员沟通登记主表 Col
        {
            // None is hidden; the widths add to 150 + 100 + 100 + 100 + 120 + 100 + 120 = 790.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // All entries set temp_no -1, sum "0" and halign "center". approve_flag and
                    // the two dates are centred, with "approveFlag" and "date" as formatters. The
                    // rest align left with an empty formatter.
                    temp_no = -1,
                    field = "sheet_no", 
                    title = "单号",
                    hidden = false,
                    width = 150, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_name",
                    title = "营销员", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 1, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "approve_flag",
                    title = "审核状态", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 2, 
                    align = "center", 
                    halign = "center", 
                    formatter = "approveFlag", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_man",
                    title = "操作员", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 3, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, 
                    field = "oper_date", 
                    title = "操作日期",
                    hidden = false, 
                    width = 120, 
                    orderIndex = 4, 
                    align = "center", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, 
                    field = "confirm_man", 
                    title = "审核人",
                    hidden = false, 
                    width = 100,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_date",
                    title = "审核日期",
                    hidden = false,
                    width = 120, 
                    orderIndex = 6, 
                    align = "center", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0" ,
                },
             };
            // The caller receives and owns the new list; each Get builds another.
            return arr;
        }
    }
}
