/*
 * Supplies the default grid columns for a picker commission report as t_sys_grid_column_setting
 * rows through IColumnSettings, built from literals on each call with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 拣货人提成统计
    /// </summary>
    public class RptPickerCommission : IColumnSettings
    {
        /// <summary>
        /// Returns four columns, oper_id and oper_name followed by pick_qty and commission_amount,
        /// with orderIndex 0 to 3 matching list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All rows share flag RptPickerCommission and are sortable, visible and printable;
            // only the two numeric columns are right-aligned, using the qty and amount formatters.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

new t_sys_grid_column_setting(){ flag = "RptPickerCommission", field = "oper_id", title="拣货员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPickerCommission", field = "oper_name", title="拣货员姓名", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPickerCommission", field = "pick_qty", title="拣货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},new t_sys_grid_column_setting(){ flag = "RptPickerCommission", field = "commission_amount", title="提成金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""}            };
            // Each call yields a new list, so edits by one caller do not carry into the next.
            return list;
        }
        
    }
}
