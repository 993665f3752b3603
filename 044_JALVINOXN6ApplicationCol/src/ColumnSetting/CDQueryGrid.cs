/*
 * Defines the column set tagged CDQueryGrid. Get returns eleven t_sys_grid_column_setting rows for
 * the sheet_no, approval and audit status, operator, branch, work_date, confirm_manName and memo
 * fields. Every row leaves editor and editable empty, and the list is rebuilt from literals on
 * every call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表设置
    /// </summary>
    public class CDQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Get takes no arguments and reads no fields, so two calls return equal but separate
        /// lists, and the caller owns the result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here matches list position, 0 through 10. branch_no and branch_name are
            // the only rows with isPrint 0, and the other nine carry 1. Widths total 1344: 139 +
            // 80 + 80 + six columns of 130 + 75 + 190. sortable is either 0 or empty, never 1.
            List<t_sys_grid_column_setting> lists = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="sheet_no" , title="单号" , width=139 , align="left" , halign="center" , formatter="sheetNo" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=0 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="approved" , title="审核状态" , width=80 , align="center" , halign="center" , formatter="approved" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=1 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="oper_id" , title="操作员编码" , width=80 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=2 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="oper_name" , title="操作员" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=3 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="oper_date" , title="操作日期" , width=130 , align="center" , halign="center" , formatter="date" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=4 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="branch_no" , title="门店编码" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="0" , styler="" , orderIndex=5 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="branch_name" , title="门店名称" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="0" , styler="" , orderIndex=6 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="work_date" , title="审核日期" , width=130 , align="center" , halign="center" , formatter="date" , editor="" , sortable="0" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=7 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="confirm_manName" , title="审核人" , width=130 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=8 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="audit_status" , title="审批状态" , width=75 , align="left" , halign="center" , formatter="auditStatus" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=9 , editable="" , operId=""},
                new t_sys_grid_column_setting(){ flag="CDQueryGrid" , field="memo" , title="备注" , width=190 , align="left" , halign="center" , formatter="" , editor="" , sortable="" , hidden="0" , checkbox="" , isPrint="1" , styler="" , orderIndex=10 , editable="" , operId=""},
            };
            // The rows stay in initializer order. Formatter strings such as sheetNo, approved,
            // date and auditStatus are stored as given and are not checked here.
            return lists;
        }
    }
}
