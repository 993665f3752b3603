/*
 * Provides the column layout for the report grid keyed "RptBranchTargetAtBranchMonth". It has six
 * columns: period, branch code, branch name, target sales amount, sales achieved, and the
 * completion rate of that target. Get builds the entries inline with no input or shared state and
 * returns a new list each time. RptBranchTargetAtBranchYear has the same shape but reads yearamt
 * and yearper instead of monthamt and monthper.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Every entry is sortable ("1"), visible (hidden "0") and printed (isPrint "1"), with checkbox
    /// "0". Only flag, field, title, width, alignment, formatter and orderIndex differ between
    /// rows.
    /// </summary>
    public class RptBranchTargetAtBranchMonth : IColumnSettings
    {
        /// <summary>
        /// Always returns the six entries below with orderIndex 0 through 5, matching the order in
        /// which they are written.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // targetamt and monthamt use the "amount" formatter and right alignment. monthper is
            // also right aligned but has no formatter, so the completion rate is shown as the raw
            // value it arrives with. The period, code and name columns are left aligned.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The "RptBranchTargetAtBranchMonth" literal is repeated as flag on all six
                    // entries and is the only value naming this report; a new key has to be
                    // written into each one.
                    flag = "RptBranchTargetAtBranchMonth",
                    field = "year_month",
                    priority = null,
                    title = "期间",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBranchTargetAtBranchMonth",
                    field = "code_id",
                    priority = null,
                    title = "分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBranchTargetAtBranchMonth",
                    field = "codeName",
                    priority = null,
                    title = "分店名称",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBranchTargetAtBranchMonth",
                    field = "targetamt",
                    priority = null,
                    title = "目标销售金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBranchTargetAtBranchMonth",
                    field = "monthamt",
                    priority = null,
                    title = "已完成销售额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBranchTargetAtBranchMonth",
                    field = "monthper",
                    priority = null,
                    title = "销售额完成率",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
