/*
 * Defines the six read-only columns tagged Operator, which list operators with their status,
 * branch and area. Get returns a new list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class Operator : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column has orderIndex 0, so that field cannot order them, and list position is
            // their only distinction. Widths alternate 160 and 190, and alignment alternates
            // centre and left, starting with oper_id at 160 and centred.
            var dataGridColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag= "Operator",field= "oper_id",title= "编码",width= 160,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "Operator",field= "oper_name",title= "姓名",width= 190,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "Operator",field= "oper_status",title= "状态",width= 160,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "Operator",field= "branch_no",title= "所属机构编码",width= 190,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "Operator",field= "branch_name",title= "所属机构名称",width= 160,align= "center",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "Operator",field= "area_name",title= "所属区域名称",width= 190,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""}
            };
            // sortable, checkbox and editable stay empty in all six entries, and none names a
            // formatter or editor.
            return dataGridColumns;
        }
    }
}
