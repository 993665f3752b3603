/*
 * Lists the eleven columns of the YDQueryGrid query grid. They are sheet number, approval and
 * document status, requesting and shipping branch, operator, operation date, validity deadline,
 * approver, approval-workflow status and memo. Get builds a new list of rows flagged "YDQueryGrid"
 * on every call and holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class YDQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the first four rows (sheet_no, approved, order_status and branch_name) set
            // sortable "1"; the rest leave it empty. The three status columns use their own named
            // formatters, "approved", "orderStatus" and "auditStatus". sheet_no uses "sheetNo",
            // and both date columns use "date".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="order_status",title="单据状态",width=58,align="left",halign="center",formatter="orderStatus",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="branch_name",title="要货分店",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="d_branch_name",title="发货分店",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="oper_name",title="操作员",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="oper_date",title="操作日期",width=110,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="valid_date",title="有效期限",width=110,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YDQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""}},
            };
            // orderIndex takes 0–3, 5 and 7–12, leaving 4 and 6 free. The returned list order and
            // orderIndex therefore agree, but the last row, memo, has index 12 rather than 10. The
            // trailing comma after the memo row is legal in a C# collection initializer and adds
            // no element.
            return list;
        }
    }
}
