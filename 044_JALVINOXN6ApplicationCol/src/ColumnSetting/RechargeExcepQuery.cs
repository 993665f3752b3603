/*
 * Supplies the fixed column layout for the RechargeExcepQuery grid as a list of
 * t_sys_grid_column_setting records. Get is the only member and holds no state. Each call builds
 * and returns a new list, so a caller can change the result without affecting later calls. Every
 * entry carries the same flag value, so this grid's records can be picked out by flag.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RechargeExcepQuery : IColumnSettings
    {
        /// <summary>
        /// Returns seven columns in display order, with orderIndex running from 1 to 7 without
        /// gaps.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is left-aligned, printable, visible and unsortable. Only oper_date has
            // a formatter, "datetime". It shares the widest width of 130 with memo and
            // modify_values.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "oper_date",title = "操作日期",width = 130,align = "left",halign = "center",formatter = "datetime",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 1,operId = ""},
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "oper_id",title = "操作人员",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 2,operId = ""},
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "trans_no",title = "业务描述",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 3,operId = ""},
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "branch_no",title = "分店编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 4,operId = ""},
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "memo",title = "备注",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 5,operId = ""},
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "modify_type",title = "状态",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 6,operId = ""},
                new t_sys_grid_column_setting{flag = "RechargeExcepQuery",field = "modify_values",title = "订单号",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 7,operId = ""},
            };
            // The list is never empty and contains no null entries.
            return data;
        }
    }
}
