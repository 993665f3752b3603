/*
 * Defines three columns for the approver grid under flag "AuditOperSet": approver number, approver
 * name and amount limit. Their orderIndex runs from 1 to 3 in list order, and each call builds a
 * new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   public class AuditOperSet : IColumnSettings
   {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "AuditOperSet", field = "oper_id", title = "审批人编号", width = 90, align = "left", halign = "center",orderIndex=1 ,hidden = "0"},
            new t_sys_grid_column_setting(){ flag = "AuditOperSet", field = "oper_name", title = "审批人名称", width = 110, align = "left", halign = "center",orderIndex=2 ,hidden = "0"},
            new t_sys_grid_column_setting(){ flag = "AuditOperSet", field = "check_amt", title = "额度", width = 90, align = "right", halign = "center",orderIndex=3,formatter="amount",hidden = "0"}};
            return result;
        }
    }
}
