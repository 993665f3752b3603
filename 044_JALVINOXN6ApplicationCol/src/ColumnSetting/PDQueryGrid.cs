/*
 * Provides twelve column rows tagged PDQueryGrid through Get. They cover the sheet, approval,
 * branch, operator, reviewer, date, audit status and memo fields. Every row leaves editor and
 * editable empty and has isPrint 1, and the list is rebuilt from literals on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表设置
    /// </summary>
    public class PDQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Get reads no fields, so repeated or concurrent calls each get their own list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, then 6, 7, then 9 to 16, so it has gaps and does not match
            // list position. Only sheet_no, approved and branch_name set sortable to 1, and the
            // rest leave it empty. Widths total 1240, ranging from 172 for memo down to 68 for
            // approved.
            List<t_sys_grid_column_setting> lists = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="sheet_no" , title="盘点批号" , width=139 , align="left" , halign="center" , formatter="sheetNo" , editor="" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=0 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="approved" , title="审核状态" , width=68 , align="center" , halign="center" , formatter="approved" , editor="" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=1 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="branch_no" , title="盘点仓库" , width=100 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=6 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="branch_name" , title="仓库名称" , width=106 , align="left" , halign="center" , formatter="" , editor="" , sortable="1" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=7 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="oper_id" , title="操作员编码" , width=100 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=9 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="oper_name" , title="操作员名称" , width=100 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=10 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="oper_date" , title="操作日期" , width=90 , align="left" , halign="center" , formatter="date" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=11 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="confirm_man" , title="审核人编码" , width=100 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=12 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="confirm_manName" , title="审核人名称" , width=100 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=13 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="work_date" , title="审核日期" , width=90 , align="left" , halign="center" , formatter="date" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=14 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="audit_status" , title="审批状态" , width=75 , align="left" , halign="center" , formatter="auditStatus" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=15 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PDQueryGrid" , field="memo" , title="备注" , width=172 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=16 , editable="" , operId=""},
            };
            // Unlike CDQueryGrid, this set carries confirm_man as well as confirm_manName. Here
            // oper_date and work_date are left-aligned rather than centred. The rows are returned
            // in initializer order.
            return lists;
        }
    }
}
