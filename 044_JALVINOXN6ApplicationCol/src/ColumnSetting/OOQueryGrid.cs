/*
 * Defines the twelve read-only columns of the query list tagged OOQueryGrid. They show sheet
 * number, approval and in/out-of-stock status, warehouse code and name, operator, operation and
 * approval dates, approver, approval-process status and memo. Every column is visible and
 * printable, and Get builds a new list each time it is called.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class OOQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 and 1, then skips to 6 through 15, so only relative order means
            // anything to a consumer that sorts by it. Only sheet_no, approved, db_no and
            // branch_name have sortable "1"; the rest leave it empty. oper_date and work_date
            // share the date formatter at width 90, and approved is the only centre-aligned cell.
            var dataGridColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "sheet_no",title= "单号",width= 139,align= "left",halign= "center",formatter= "sheetNo",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "approved",title= "审核状态",width= 68,align= "center",halign= "center",formatter= "approved",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "db_no",title= "出入库状态",width= 106,align= "left",halign= "center",formatter= "dbno",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "branch_no",title= "仓库编码",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "branch_name",title= "仓库名称",width= 106,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 8,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "oper_id",title= "操作员编码",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 9,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "oper_name",title= "操作员名称",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 10,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "oper_date",title= "操作日期",width= 90,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 11,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "work_date",title= "审核日期",width= 90,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 12,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "confirm_manName",title= "审核人",width= 64,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 13,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "audit_status",title= "审批状态",width= 75,align= "left",halign= "center",formatter= "auditStatus",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 14,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOQueryGrid",field= "memo",title= "备注",width= 172,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 15,editable= "",operId= ""}
            };
            // Widths add up to 1210, with memo the widest at 172 and approver the narrowest at 64.
            return dataGridColumns;
        }
    }
}
