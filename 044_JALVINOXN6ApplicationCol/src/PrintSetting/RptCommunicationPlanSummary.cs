/*
 * Supplies the default print-grid column layout for the communication plan summary report. Each
 * entry names one report field and gives its header title, width, position, alignment and
 * formatter key, and Get holds no state between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Dynamic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get, so it can be used wherever that interface is
    /// expected.
    /// </summary>
    public class RptCommunicationPlanSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Nine columns with orderIndex 0 to 8 in list order, widths adding up to 940, and none
            // hidden. The two dates are centred with the date key, and the counts and the rate are
            // right-aligned. Only task_done_percent uses percent. Every entry carries temp_no -1
            // and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO> {
            new PrintGridColumnDTO { temp_no = -1m, field = "plan_no", title = "计划单号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "sale_id", title = "营销员编码", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "sale_name", title = "营销员名称", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "begin_date", title = "沟通开始日期", hidden = false, width = 100, orderIndex = 3, align = "center", halign = "center", formatter = "date", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "end_date", title = "沟通结束日期", hidden = false, width = 100, orderIndex = 4, align = "center", halign = "center", formatter = "date", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "target_task_count", title = "沟通任务目标数", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "task_done_count", title = "沟通任务完成数", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "task_todo_count", title = "当前未完成任务数", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "task_done_percent", title = "任务完成率", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "percent", sum = "0" }
            };
            // The list is built anew on each call, so a caller that edits or reorders it changes
            // only its own copy.
            return list;
        }
    }
}
