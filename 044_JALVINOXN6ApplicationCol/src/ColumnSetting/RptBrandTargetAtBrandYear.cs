/*
 * Supplies the fixed column layout for a yearly per-brand sales target report grid. Get returns
 * six column records, period, brand code and name, target amount, completed amount and completion
 * rate, each carrying the flag "RptBrandTargetAtBrandYear".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings. Its layout matches RptBrandTargetAtBrandMonth
    /// except for the flag and the yearamt and yearper fields.
    /// </summary>
    public class RptBrandTargetAtBrandYear : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is newly allocated on each call and orderIndex counts 0 to 5 in list order.
            // Every column has sortable "1", hidden "0" and isPrint "1", and only targetamt and
            // yearamt use the "amount" formatter.
            var columns = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandYear",      field="year_month", title="期间", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandYear",      field="code_id", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandYear",      field="codeName", title="品牌名称", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandYear",      field="targetamt", title="目标销售金额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandYear",      field="yearamt", title="已完成销售额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandYear",      field="yearper", title="销售额完成率", width=120, align="right", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
};
            return columns;
        }
    }
}
