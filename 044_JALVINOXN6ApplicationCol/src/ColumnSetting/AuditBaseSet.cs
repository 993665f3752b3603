/*
 * Supplies eight column definitions for the grid whose flag is AuditBaseSet, built fresh from
 * literals on each call with no state. The rows run from orderIndex 0 to 7 in list order. The two
 * on/off columns, is_audited and is_amt, share the isEnable formatter, while trans_type, sheet_id
 * and amt_type each use a formatter of their own. Every row is visible and printable, and sortable
 * is empty on all of them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 审批基础设置界面
    /// </summary>
    public class AuditBaseSet : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list, so changes a caller makes to it do not reach later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The count columns max_cnt and real_cnt have an empty formatter and are centred like
            // the two isEnable columns. The name and type text columns are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="AuditBaseSet",field="trans_type",title="业务类型",width=90,align="left",halign="center",formatter="auditTransType",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditBaseSet",field="sheet_id",title="业务代码",width=90,align="left",halign="center",formatter="sheetId",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="AuditBaseSet",field="sheet_name",title="业务名称",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting() { flag="AuditBaseSet",field="is_audited",title="启用审批流程",width=90,align="center",halign="center",formatter="isEnable",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting() { flag="AuditBaseSet",field="max_cnt",title="最大环节数",width=90,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting() { flag="AuditBaseSet",field="real_cnt",title="启用环节数",width=90,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting() { flag="AuditBaseSet",field="is_amt",title="启用额度控制",width=90,align="center",halign="center",formatter="isEnable",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting() { flag="AuditBaseSet",field="amt_type",title="额度控制方式",width=120,align="left",halign="center",formatter="auditAmtType",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            };
            return list;
        }
    }
}
