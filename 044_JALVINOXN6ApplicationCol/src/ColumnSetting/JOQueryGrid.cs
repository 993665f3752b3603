/*
 * Supplies a fixed layout of twelve grid columns tagged "JOQueryGrid" for listing sheets. The
 * columns cover the sheet number, approval and audit states, warehouse code and name, operator
 * code and name, operation and approval dates, approver, sheet amount and memo. Every row leaves
 * editor and editable empty. Get keeps no state and rebuilds the rows on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, and every row's flag equals the class name.
    /// </summary>
    public class JOQueryGrid : IColumnSettings {

        /// <summary>
        /// Builds a new list and new rows per call, so callers never share row instances through
        /// this method.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // orderIndex runs 0 and 1, then 6 through 15, so 2 to 5 are unused while list order
            // still matches ascending orderIndex. sortable is "1" only on sheet_no, approved and
            // branch_name, and empty on every other row. oper_date and work_date use the "date"
            // formatter and audit_status uses "auditStatus". sheet_amt uses "amount" with left
            // alignment, where JKQueryGrid's sheet_amt is right-aligned.
            var jOQueryGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="branch_no",title="仓库编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="branch_name",title="仓库名称",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="oper_id",title="操作员编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="oper_name",title="操作员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="oper_date",title="操作日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="work_date",title="审核日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="sheet_amt",title="单据金额",width=75,align="left",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JOQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
            };
            // Returns the rows in declaration order.
            return jOQueryGrid;
        }

    }
}
