/*
 * Supplies thirteen column definitions for the grid whose flag is AuditCenter. The first row is
 * field cb, the only row with checkbox "1". Get builds the list from literals on every call and
 * holds no state. orderIndex values repeat and skip: cb and sheet_no both use 0, is_pass and
 * sheet_amt both use 9, and the values jump from 0 to 7. Ordering by orderIndex alone leaves each
 * tied pair to how the sort treats equal keys, while the list itself keeps cb first and is_pass
 * before sheet_amt.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 审批中心
    /// </summary>
    public class AuditCenter : IColumnSettings
    {
        /// <summary>
        /// Because orderIndex is not unique here, a lookup keyed on orderIndex would find two rows
        /// for 0 and two for 9. The field values are all distinct within this list, so field
        /// identifies a row. sheet_amt uses the amount formatter but is centre-aligned, while the
        /// numeric au_id is right-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The checkbox row's flag is AuditCenter, like the other rows. Code that
            // filters rows by flag treats it as belonging to this grid.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="AuditCenter",field="cb",title="cb",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="1",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="sheet_no",title="单据号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="au_id",title="环节号",width=60,align="right",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="is_audited",title="是否审批",width=80,align="center",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="is_pass",title="审批结果",width=80,align="left",halign="center",formatter="auditResult",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="sheet_amt",title="单据金额",width=110,align="center",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="oper_id",title="审批人编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="oper_name",title="审批人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="oper_date",title="审批日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="memo",title="审批意见",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="creator",title="制单人",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="create_date",title="制单日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditCenter",field="branch_name",title="机构名称",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
            };
            // The caller receives all thirteen rows, including the checkbox row, and each has
            // hidden "0" and isPrint "1".
            return list;
        }
    }
}
