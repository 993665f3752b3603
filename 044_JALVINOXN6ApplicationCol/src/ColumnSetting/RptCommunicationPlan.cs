/*
 * Supplies the fixed column layout for the communication-plan report grid as a list of
 * t_sys_grid_column_setting records, one record per column. RptCommunicationPlan implements
 * IColumnSettings through its single Get method. Get takes no input and keeps no state, so every
 * call yields the same seventeen entries built from literals. Each entry carries the same flag
 * string, a distinct field key, title text, a width, alignments, an optional formatter name and a
 * set of "0"/"1" string switches. The detail and summary classes below follow the same shape with
 * their own flag and columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 明细报表-沟通计划
    /// </summary>
    public class RptCommunicationPlan : IColumnSettings
    {
        /// <summary>
        /// Builds and returns the column list from scratch on each call rather than caching it. A
        /// caller that edits a width, hides a column or reorders the returned list therefore
        /// changes only its own copy, and the next call starts again from these literals. No
        /// parameter, user or stored setting feeds into the result, and operId is an empty string
        /// on every entry.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in display order, and orderIndex mirrors list position: 0 for
            // mk_no through 16 for branch_name. Adding a column in the middle means renumbering
            // every entry after it to keep the two in step. All seventeen entries share flag
            // "RptCommunicationPlan", hidden "0", sortable "0", checkbox "0" and isPrint "1";
            // these switches are strings, not booleans. begin_date and end_date use formatter
            // "date" and center alignment. plan_approve_flag, plan_talk_type and talk_status name
            // the formatters "ApproveFlag", "talkType" and "talkStatus"; the list only carries
            // those names and does not interpret them.
            List<t_sys_grid_column_setting> listReColumn = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "mk_no",
                    title = "营销方案", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 0, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "plan_no",
                    title = "计划单号", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 1, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "plan_approve_flag",
                    title = "计划单状态", width = 90, align = "left", halign = "center", formatter = "ApproveFlag",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "talk_content",
                    title = "计划沟通内容", width = 150, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 3, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "begin_date",
                    title = "沟通开始日期", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 4, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "end_date",
                    title = "沟通结束日期", width = 100, align = "center", halign = "center", formatter = "date",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "plan_talk_type",
                    title = "沟通方式", width = 90, align = "left", halign = "center", formatter = "talkType",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 6, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "talk_status",
                    title = "沟通状态", width = 90, align = "left", halign = "center", formatter = "talkStatus",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 7, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "sale_id",
                    title = "营销员编码", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 8, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "sale_name",
                    title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 9, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "card_type_name",
                    title = "卡等级", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 10, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "card_id",
                    title = "会员ID", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 11, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "card_no",
                    title = "卡号", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 12, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "vip_name",
                    title = "姓名", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 13, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "vip_sex",
                    title = "性别", width = 50, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 14, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "mobile",
                    title = "手机", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 15, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptCommunicationPlan", field = "branch_name",
                    title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 16, editable="" ,operId = ""  }
            };
            // The returned list always holds all seventeen entries and contains no nulls. Its
            // widths total 1690; for example, the first four columns give 120 + 120 + 90 + 150 =
            // 480. Any width change shifts that total.
            return listReColumn;
        }
    }
}
