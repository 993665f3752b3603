/*
 * Supplies eleven column definitions for the query grid whose flag is APQueryGrid. Get builds them
 * from literals on each call, with no shared state and no required call order. Sortable is "1" on
 * the first five rows and empty on the other six. The status columns each carry their own
 * formatter name (approved, orderStatus, hqApproveStatus, auditStatus) rather than sharing one,
 * and oper_date uses date.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店取货—查询界面
    /// </summary>
    public class APQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call, so callers may change it freely without affecting what
        /// other callers receive.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 3 on other_appr_flag to 6 on d_branch_name, then runs from 6
            // to 12 in list order. List position and orderIndex therefore agree in sequence
            // despite the gap. Every row has hidden "0" and isPrint "1".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="order_status",title="单据状态",width=58,align="left",halign="center",formatter="orderStatus",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="other_appr_flag",title="总部审批",width=68,align="center",halign="center",formatter="hqApproveStatus",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="d_branch_name",title="申请分店",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="branch_name",title="发货分店",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="oper_name",title="操作员",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="oper_date",title="操作日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
            };
            return list;
        }
    }
}
