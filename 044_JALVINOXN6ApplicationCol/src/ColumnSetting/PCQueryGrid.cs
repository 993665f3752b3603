/*
 * Supplies nine column rows tagged PCQueryGrid through Get, built fresh on every call. The rows
 * match the first seven and the last two rows of CDQueryGrid in field, title, width and formatter.
 * work_date and confirm_manName are absent, so audit_status and memo take orderIndex 7 and 8.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表设置
    /// </summary>
    public class PCQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Get keeps no fields, so each result is a separate list that the caller may change
        /// freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex equals list position, 0 through 8. branch_no and branch_name have isPrint
            // 0, and the rest have 1. Widths total 1084: 139 + 80 + 80 + four columns of 130 + 75
            // + 190.
            List<t_sys_grid_column_setting> lists = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="sheet_no" , title="单号" , width=139 , align="left" , halign="center" , formatter="sheetNo" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=0 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="approved" , title="审核状态" , width=80 , align="center" , halign="center" , formatter="approved" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=1 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="oper_id" , title="操作员编码" , width=80 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=2 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="oper_name" , title="操作员" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=3 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="oper_date" , title="操作日期" , width=130 , align="center" , halign="center" , formatter="date" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=4 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="branch_no" , title="门店编码" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="0" , styler="" , orderIndex=5 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="branch_name" , title="门店名称" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="0" , styler="" , orderIndex=6 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="audit_status" , title="审批状态" , width=75 , align="left" , halign="center" , formatter="auditStatus" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=7 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="PCQueryGrid" , field="memo" , title="备注" , width=190 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=8 , editable="" , operId=""},
            };
            // No row sets editor or editable, and the list is returned in initializer order.
            return lists;
        }
    }
}
