/*
 * Supplies the eleven columns of the query grid tagged "PDeliveryQueryGrid" through
 * IColumnSettings. Get allocates a new list on every call, with entries ordered by orderIndex 0 to
 * 10, all sharing the flag value. No column has an editor or an editable setting.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PDeliveryQueryGrid : IColumnSettings
    {

        /// <summary>
        /// Get takes no input and reads no state, so its result depends only on the literals below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()

        {
            // sortable is "1" on sheet_no, approved, stop_flag, branch_list and oper_date, and
            // empty on the other six columns. approved and stop_flag are centred and both use the
            // approved formatter, and oper_date is centred with the date formatter. audit_status
            // uses auditStatus and sheet_no uses sheetNo.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="stop_flag",title="终止状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="branch_list",title="分店列表",width=180,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="branch_no",title="制单机构",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="branch_name",title="机构名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="PDeliveryQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}

            };
            // Widths are fixed integers from 58 for oper_name to 180 for branch_list, and they are
            // returned exactly as written with no adjustment here.
            return retList;
        }
    }
}
