/*
 * Provides the nine-column layout for the communication-plan summary report grid through
 * RptCommunicationPlanSummary.Get. Get builds the list from literals on each call and keeps no
 * state. The columns cover plan_no, sale_id and sale_name, the begin and end dates, and four
 * numeric figures. The member and card columns of the plan and detail layouts are absent.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 汇总报表
    /// </summary>
    public class RptCommunicationPlanSummary : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, with flag "RptCommunicationPlanSummary" on every entry.
        /// Callers therefore own what they receive and cannot alter later results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 8 in list order. target_task_count, task_done_count,
            // task_todo_count and task_done_percent are right-aligned. Only task_done_percent
            // names a formatter ("percent"); the three counts leave formatter empty.
            // task_todo_count is 120 wide against 100 for the other figures. All entries have
            // sortable "0" and hidden "0".
            List<t_sys_grid_column_setting> listReColumn = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "plan_no",
                    title = "计划单号", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 0, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "sale_id",
                    title = "营销员编码", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 1, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "sale_name",
                    title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "begin_date",
                    title = "沟通开始日期", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 3, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "end_date",
                    title = "沟通结束日期", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 4, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "target_task_count",
                    title = "沟通任务目标数", width = 100, align = "right", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "task_done_count",
                    title = "沟通任务完成数", width = 100, align = "right", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 6, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "task_todo_count",
                    title = "当前未完成任务数", width = 120, align = "right", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 7, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanSummary", field = "task_done_percent",
                    title = "任务完成率", width = 100, align = "right", halign = "center", formatter = "percent",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 8, editable="" ,operId = ""  }
            };
            // The nine widths sum to 940: 120 for plan_no, 120 for task_todo_count and 100 for
            // each of the other seven.
            return listReColumn;
        }
    }
}
