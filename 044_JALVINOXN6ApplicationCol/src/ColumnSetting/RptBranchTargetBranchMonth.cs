/*
 * Supplies the column layout for the monthly branch sales-target report as one setting record per
 * column, all flagged "RptBranchTargetBranchMonth". The columns are the period, the branch code
 * and name, the target amount, the achieved amount and the completion rate. Get builds a new list
 * on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店销售目标统计-月
    /// </summary>
    public class RptBranchTargetBranchMonth : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Six sortable, visible, printed columns with orderIndex 0 to 5 in list order. The
            // branch is read from code_id and codeName, not from the branch_no and branch_name
            // used in the sales summaries. targetamt and monthamt are right-aligned with the
            // "amount" formatter. monthper is also right-aligned but has an empty formatter, so it
            // does not get the amount formatting.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBranchTargetBranchMonth", field="year_month", title="期间", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchTargetBranchMonth", field="code_id", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchTargetBranchMonth", field="codeName", title="分店名称", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchTargetBranchMonth", field="targetamt", title="目标销售金额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchTargetBranchMonth", field="monthamt", title="已完成销售额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchTargetBranchMonth", field="monthper", title="销售额完成率", width=120, align="right", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""} };
            // Returns the list built above. No instance is shared between calls.
            return arrList;
        }
    }
}
