/*
 * Supplies the fixed column layout for a yearly per-category sales target report grid. Get returns
 * six records: period, category code and name, target amount, yearly completed amount and yearly
 * completion rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings whose rows differ from RptCLSTargetAtCLSMonth
    /// only in flag and in the yearamt and yearper fields.
    /// </summary>
    public class RptCLSTargetAtCLSYear : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is built per call and orderIndex counts 0 to 5 in list order. All six
            // columns are sortable, visible and printed, and only the two money columns carry the
            // "amount" formatter.
            var columns = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSYear",      field="year_month", title="期间", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSYear",      field="code_id", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSYear",      field="codeName", title="类别名称", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSYear",      field="targetamt", title="目标销售金额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSYear",      field="yearamt", title="已完成销售额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSYear",      field="yearper", title="销售额完成率", width=120, align="right", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
};
            return columns;
        }
    }
}
