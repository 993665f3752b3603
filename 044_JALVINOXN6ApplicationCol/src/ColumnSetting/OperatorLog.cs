/*
 * Defines the nine columns tagged OperatorLog for an operator activity log. They cover flow
 * number, branch, operator, computer name, change time, change type and value, function name and
 * description. Get creates the list anew on each call, and no column is editable or sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class OperatorLog : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // oper_date is the only column with hidden "1" and the only one using the datetime
            // formatter, yet it keeps isPrint "1", so hiding and printing are set independently.
            // All nine entries share orderIndex 0, which leaves list position as their only order.
            // branch_no, modify_values and description are left-aligned, and the other six are
            // centred.
            var dataGridColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "flow_id",title= "流水号",width= 80,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "branch_no",title= "分店",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "oper_id",title= "操作员",width= 80,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "computer_name",title= "计算机名称",width= 120,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "oper_date",title= "修改时间",width= 140,align= "center",halign= "center",formatter= "datetime",editor= "",sortable= "",hidden= "1",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "modify_type",title= "修改类型",width= 80,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "modify_values",title= "修改值",width= 120,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "trans_no",title= "功能名称",width= 120,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OperatorLog",field= "description",title= "操作描述",width= 180,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""}
            };
            // Widths range from 80 for flow_id, oper_id and modify_type up to 180 for description.
            return dataGridColumns;
        }
    }
}
