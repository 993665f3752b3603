/*
 * Defines the column layout for the communication-plan detail report grid, returned as twenty-two
 * t_sys_grid_column_setting records by the stateless Get method of RptCommunicationPlanDetail. It
 * repeats most columns of RptCommunicationPlan under its own flag, including the plan number, plan
 * approval state, planned dates and member fields. It adds columns for the communication sheet
 * itself: sheet_no, sheet_approve_flag, talk_date, talk_type and talk_result. Planned and actual
 * values sit side by side, and plan_talk_type and talk_type both name the "talkType" formatter.
 * Every call rebuilds the list from literals, so the result never depends on earlier calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 明细报表
    /// </summary>
    public class RptCommunicationPlanDetail : IColumnSettings
    {
        /// <summary>
        /// Takes no input and touches no shared state. Each call allocates fresh setting objects,
        /// so a caller may adjust the returned entries without affecting what the next call
        /// returns. Every entry carries flag "RptCommunicationPlanDetail", which keeps these rows
        /// apart from the plan and summary layouts even though many field keys are the same.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Order follows orderIndex 0 to 21 with no gaps, so inserting a column means shifting
            // the index of every later entry. Shared fields sit at different positions than in
            // RptCommunicationPlan. talk_content moves from 3 to 11 and carries different title
            // text, talk_status moves from 7 to 18, and sale_id and sale_name come before
            // plan_talk_type. The two orders are independent: changing one list does not change
            // the other. Three date columns, begin_date, end_date and talk_date, use "date" with
            // center alignment. plan_approve_flag and sheet_approve_flag both name "ApproveFlag".
            // Every entry has sortable "0", hidden "0", checkbox "0" and isPrint "1".
            List<t_sys_grid_column_setting> listReColumn = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "mk_no",
                    title = "营销方案", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 0, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "plan_no",
                    title = "计划单号", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 1, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "plan_approve_flag",
                    title = "计划单状态", width = 90, align = "left", halign = "center", formatter = "ApproveFlag",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "sheet_no",
                    title = "沟通单号", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 3, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "sheet_approve_flag",
                    title = "沟通单状态", width = 90, align = "left", halign = "center", formatter = "ApproveFlag",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 4, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "sale_id",
                    title = "营销员编码", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "sale_name",
                    title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 6, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "card_type_name",
                    title = "卡等级", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 7, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "plan_talk_type",
                    title = "计划沟通方式", width = 100, align = "left", halign = "center", formatter = "talkType",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 8, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "begin_date",
                    title = "沟通开始日期", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 9, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "end_date",
                    title = "沟通结束日期", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 10, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "talk_content",
                    title = "任务内容", width = 150, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 11, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "card_id",
                    title = "会员ID", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 12, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "card_no",
                    title = "卡号", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 13, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "vip_name",
                    title = "姓名", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 14, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "vip_sex",
                    title = "性别", width = 50, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 15, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "talk_date",
                    title = "实际沟通时间", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 16, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "talk_type",
                    title = "实际沟通方式", width = 100, align = "left", halign = "center", formatter = "talkType",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 17, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "talk_status",
                    title = "实际沟通状态", width = 100, align = "left", halign = "center", formatter = "talkStatus",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 18, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "talk_result",
                    title = "沟通情况", width = 280, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 19, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "mobile",
                    title = "手机", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 20, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlanDetail", field = "branch_name",
                    title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 21, editable="" ,operId = ""  }
            };
            // The list is always the full set of twenty-two entries, with nothing filtered by user
            // or data. Widths sum to 2400. talk_result alone contributes 280 of that, the widest
            // column here, and the other twenty-one columns make up the remaining 2120.
            return listReColumn;
        }
    }
}
