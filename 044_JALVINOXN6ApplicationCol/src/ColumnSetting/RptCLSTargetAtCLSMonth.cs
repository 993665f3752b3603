/*
 * Supplies the fixed column layout for a monthly per-category sales target report grid. Get
 * returns six column records covering period, category code and name, target amount, completed
 * amount (monthamt) and completion rate (monthper).
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless. The layout mirrors RptBrandTargetAtBrandMonth, with category titles in place of
    /// brand titles and its own flag value.
    /// </summary>
    public class RptCLSTargetAtCLSMonth : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call creates a new list, so results are never shared between callers.
            // orderIndex runs 0 to 5 in list order, codeName is widest at 130, and the amount
            // columns are right-aligned with the "amount" formatter.
            var columns = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSMonth",      field="year_month", title="期间", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSMonth",      field="code_id", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSMonth",      field="codeName", title="类别名称", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSMonth",      field="targetamt", title="目标销售金额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSMonth",      field="monthamt", title="已完成销售额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptCLSTargetAtCLSMonth",      field="monthper", title="销售额完成率", width=120, align="right", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
};
            return columns;
        }
    }
}
