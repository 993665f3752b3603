/*
 * Supplies a fixed column layout for a rebate plan query grid: twelve entries, from plan number
 * through memo. Each entry gives the data field key, a Chinese header title, visibility, width,
 * order position, cell and header alignment, a formatter name and a sum value. Get is the whole
 * path. It takes no input and reads no state, so the result does not depend on when or how often
 * it is called. Entries are listed in the same order as their orderIndex values, 0 to 11.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be passed to code that asks that interface for a column
    /// list through Get. The class holds no fields, so one instance gives the same result as any
    /// other.
    /// </summary>
    public class RebatePlanQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds and returns the column list from constants only. The result always holds twelve
        /// entries and is never null.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list and new column objects are created on each call. A caller that edits
            // widths, hides a column or reorders the list changes only its own copy, not what
            // later calls return.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "rebate_no",
                    title = "方案编号",
                    hidden = false,
                    width = 140,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "rebateNo",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "rebate_name",
                    title = "方案名称",
                    hidden = false,
                    width = 140,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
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
                    formatter = "approved",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stop_flag",
                    title = "终止状态",
                    hidden = false,
                    width = 100,
                    orderIndex = 3,
                    align = "center",
                    halign = "center",
                    formatter = "stoped",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "begin_date",
                    title = "开始日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 4,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "end_date",
                    title = "结束日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 5,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "操作员",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 7,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_manName",
                    title = "审核人",
                    hidden = false,
                    width = 90,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_date",
                    title = "审核日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 9,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stop_manName",
                    title = "终止人",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "rebate_memo",
                    title = "备注",
                    hidden = false,
                    width = 160,
                    orderIndex = 11,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                }


            };
        }
    }
}
