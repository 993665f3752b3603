/*
 * Supplies a fixed layout of ten read-only grid columns tagged "KBQueryGrid". The columns cover
 * the sheet number, approval state, sheet amount, branch, supplier name, operator, operation date,
 * approver, audit status and memo. Every row leaves editor and editable empty. Get keeps no state
 * and rebuilds the rows on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, and every row's flag matches the class name.
    /// </summary>
    public class KBQueryGrid : IColumnSettings {

        /// <summary>
        /// A new list and new row objects are created per call, so a caller's changes never reach
        /// later callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // orderIndex runs 0 through 9 without gaps, matching list order. sortable is "1" on
            // sheet_no, approved, sheet_amt and oper_date, "0" on supcust_name, and empty on the
            // other five rows. Formatters appear only on sheet_no ("sheetNo"), approved
            // ("approved"), sheet_amt ("amount"), oper_date ("date") and audit_status
            // ("auditStatus").
            var kBQueryGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="sheet_amt",title="单据金额",width=118,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="supcust_name",title="供应商",width=176,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="KBQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
            };
            // The rows are returned as declared, already in ascending orderIndex.
            return kBQueryGrid;
        }

    }
}
