/*
 * Returns a new list of ten read-only column definitions for the YXQueryGrid query view: sheet
 * number, approval state, warehouse, supplier, operator, operation date, approver, document
 * status, approval status and memo. Every entry has an empty editor and editable value, hidden "0"
 * and isPrint "1". Status fields use the named formatters approved, orderStatus and auditStatus.
 * The operation date uses date and the sheet number uses sheetNo.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class YXQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" for sheet_no, approved, branch_name, sup_name and oper_date, and
            // empty for the other five. Entries are listed in ascending orderIndex, which skips 4:
            // sup_name is 3 and oper_name is 5. Only approved and oper_date are centred. The rest
            // are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="branch_name",title="仓库",width=118,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="sup_name",title="供应商",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="order_status",title="单据状态",width=58,align="left",halign="center",formatter="orderStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="YXQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},

            };

            // Nothing is cached. Each call builds fresh objects.
            return list;
        }
    }
}
