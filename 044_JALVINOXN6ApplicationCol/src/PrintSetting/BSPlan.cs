/*
 * Builds the default column layout for a grid of plan records: one PrintGridColumnDTO per column,
 * each holding a data key, a Chinese heading, visibility, width, order, alignment and a formatter
 * name. A single parameterless Get call does all the work. It creates a fresh list from a
 * collection initializer and returns it, with no fields and no state kept between calls. The other
 * IPrintSettings classes in this folder follow the same shape.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.DR;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings without fields or constructor logic, so every instance returns the
    /// same fifteen-column layout.
    /// </summary>
    public class BSPlan : IPrintSettings
    {
        /// <summary>
        /// Returns 15 columns whose orderIndex runs 0 to 14 in the same sequence as their list
        /// positions, so sorting by orderIndex leaves the list as built. The headings cover plan
        /// number, name and summary, approval and stop state, member grade, calculation method, the
        /// operator's code, name and date, and the approver and stopper with their dates.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////促销活动 Bs
        {
            // A new list is built on every call, so a caller can reorder, hide or resize entries
            // in what it receives without changing what the next call returns. The widths add to
            // 1620, or 1500 once the hidden vip_type column is left out. vip_type is the only
            // entry with hidden true, while vip_type_name beside it shows the grade name. plan_no
            // carries the "sheetNo" formatter, oper_date, confirm_date and stop_date carry "date",
            // and the two status columns use "approveFlag" and "stopFlag".
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry in this list sets temp_no to -1, sum to "0" and halign to
                    // "center". Only align varies: it is "center" for the approval, stop, grade
                    // and calculation columns and "left" for the rest. A new column copied from
                    // these needs the next orderIndex, 15, to keep index and position matching.
                    temp_no = -1,
                    field = "plan_no",
                    title = "方案编号", 
                    hidden = false, 
                    width = 140, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "sheetNo", 
                    sum = "0",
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
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "plan_memo",
                    title = "方案摘要", 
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
                    field = "is_approve",
                    title = "审核状态", 
                    hidden = false, 
                    width = 80, 
                    orderIndex = 3, 
                    align = "center", 
                    halign = "center", 
                    formatter = "approveFlag", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "is_stop",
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
                    field = "vip_type",
                    title = "会员等级编码", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 5, 
                    align = "center", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "vip_type_name",
                    title = "会员等级", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 6, 
                    align = "center", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "cal_type_name",
                    title = "计算方式", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 7, 
                    align = "center", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_man",
                    title = "操作员编码", 
                    hidden = false, 
                    width = 80, 
                    orderIndex = 8, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_man_name",
                    title = "操作员名称", 
                    hidden = false, 
                    width = 80, 
                    orderIndex = 9, 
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
                    width = 120, 
                    orderIndex = 10, 
                    align = "left", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_man",
                    title = "审核人", 
                    hidden = false, 
                    width = 80, 
                    orderIndex = 11, 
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
                    width = 120, 
                    orderIndex = 12, 
                    align = "left", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "stop_man",
                    title = "终止人", 
                    hidden = false, 
                    width = 80, 
                    orderIndex = 13, 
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
                    orderIndex = 14, 
                    align = "left", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0",
                },

            };
            // Hands back the list itself; nothing else in this class keeps a reference to it, so
            // the caller owns it from here.
            return arr;
        }
    }
}
