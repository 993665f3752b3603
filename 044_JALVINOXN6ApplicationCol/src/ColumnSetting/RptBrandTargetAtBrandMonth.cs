/*
 * Supplies the fixed column layout for a monthly per-brand sales target report grid. One Get call
 * builds six t_sys_grid_column_setting records: period, brand code, brand name, target sales
 * amount, completed sales amount and completion rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so any instance gives the same result and Get may be called any number of
    /// times.
    /// </summary>
    public class RptBrandTargetAtBrandMonth : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list is built on every call, so a caller that edits or reorders the returned
            // rows does not affect the next result. orderIndex runs 0 to 5 in list order. The two
            // money columns are right-aligned with the "amount" formatter, while monthper is
            // right-aligned with an empty formatter.
            var columns = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandMonth",      field="year_month", title="期间", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandMonth",      field="code_id", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandMonth",      field="codeName", title="品牌名称", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandMonth",      field="targetamt", title="目标销售金额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandMonth",      field="monthamt", title="已完成销售额", width=120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,editable="",  operId=""},
new t_sys_grid_column_setting(){ flag="RptBrandTargetAtBrandMonth",      field="monthper", title="销售额完成率", width=120, align="right", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
};
            return columns;
        }
    }
}
