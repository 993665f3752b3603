/*
 * Supplies the grid column layout for the audit-node grid. Get builds five column settings, each
 * tagged with flag "AuditNodeSet", and returns them in display order with orderIndex 1 to 5. Every
 * call creates a new list and new setting objects, so a caller can edit or re-sort the result
 * without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   public class AuditNodeSet : IColumnSettings
   {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "AuditNodeSet", field = "sheet_id", title = "业务代码", width = 90, align = "left", halign = "center", hidden = "0" ,orderIndex=1},
            new t_sys_grid_column_setting(){ flag = "AuditNodeSet", field = "sheet_name", title = "业务名称", width = 110, align = "left", halign = "center", hidden = "0",orderIndex=2},
            new t_sys_grid_column_setting(){ flag = "AuditNodeSet", field = "au_id", title = "环节号", width = 90, align = "right", halign = "center", hidden = "0" ,orderIndex=3},
            new t_sys_grid_column_setting(){ flag = "AuditNodeSet", field = "is_pointed", title = "指定审批人", width = 90, align = "center", halign = "center", hidden = "0" ,orderIndex=4,formatter="isEnable"},
            new t_sys_grid_column_setting(){ flag = "AuditNodeSet", field = "memo", title = "备注", width = 90, align = "left", halign = "center", hidden = "0",orderIndex=5 }};
            return result;
        }
    }
}
