/*
 * Defines thirteen default columns for a plan grid: number, name, summary, approval, stop and
 * finish states, the operator, approver and stopper with their dates, and the finish date. Get
 * returns a fresh list each call and keeps no state. The status fields here are approve_flag and
 * stop_flag rather than BSPlan's is_approve and is_stop. The formatters "approveFlag" and
 * "stopFlag" are shared with BSPlan.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CommunicationPlanQueryGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex goes 0 to 12 and equals list position throughout, so a column added at the
        /// end takes index 13.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////沟通计划 Col
        {
            // No entry is hidden. The widths add to 3×150 + 3×80 + 100 + 120 + 100 + 120 + 100 +
            // 120 + 120 = 450 + 240 + 780 = 1470.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each entry sets temp_no -1, sum "0" and halign "center". The three status
                    // columns and the four date columns are centred, using "approveFlag",
                    // "stopFlag", "finishFlag" and "date". The number, name, summary and people
                    // columns align left with an empty formatter. The summary heading sits on
                    // talk_content. The flag key is finished_flag while the date key is
                    // finish_date, and both spellings must be kept as written.
                    temp_no = -1,
                    field = "plan_no",
                    title = "单号", 
                    hidden = false, 
                    width = 150, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "plan_name",
                    title = "方案名称", 
                    hidden = false, 
                    width = 150, 
                    orderIndex = 1, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "talk_content",
                    title = "方案摘要", 
                    hidden = false, 
                    width = 150, 
                    orderIndex = 2, 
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
                    width = 80, 
                    orderIndex = 3, 
                    align = "center", 
                    halign = "center",
                    formatter = "approveFlag", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stop_flag",
                    title = "终止状态",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
                    align = "center",
                    halign = "center",
                    formatter = "stopFlag",
                    sum = "0", 
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "finished_flag",
                    title = "完成状态", 
                    hidden = false, 
                    width = 80, 
                    orderIndex = 5, 
                    align = "center", 
                    halign = "center", 
                    formatter = "finishFlag", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_man",
                    title = "操作员", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 6, 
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
                    orderIndex = 7, 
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
                    orderIndex = 8, 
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
                    orderIndex = 9, 
                    align = "center", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stop_man",
                    title = "终止人",
                    hidden = false,
                    width = 100,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stop_date",
                    title = "终止日期",
                    hidden = false,
                    width = 120,
                    orderIndex = 11,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "finish_date", 
                    title = "完成日期",
                    hidden = false,
                    width = 120, 
                    orderIndex = 12, 
                    align = "center", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0" ,
                },
             };
            // Returns the built list to the caller, which owns it from here.
            return arr;
        }
    }
}
