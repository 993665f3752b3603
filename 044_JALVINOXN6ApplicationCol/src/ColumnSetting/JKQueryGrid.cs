/*
 * Supplies a fixed layout of ten read-only grid columns tagged "JKQueryGrid". The columns cover
 * the sheet number, approval state, branch name, sheet amount, operator code and name, operation
 * and sale dates, approver and memo. Every row has an empty editor, whereas the rows of JKGrid
 * name editors such as edCashier. Get keeps no state and rebuilds the rows on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, and the flag in every row matches the class name.
    /// </summary>
    public class JKQueryGrid : IColumnSettings {

        /// <summary>
        /// Each call allocates a fresh list and fresh rows, so changes a caller makes to one result
        /// do not carry over to the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // orderIndex runs 1 and 2, then 4 through 11, so no row uses 3. sortable is "1" on
            // seven rows, "0" on sheet_amt, and empty on confirm_manName and memo. oper_date and
            // selldate share the "date" formatter, width 107 and centred alignment. sheet_no uses
            // the "sheetNo" formatter and approved uses "approved".
            var jKQueryGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="branch_name",title="门店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="sheet_amt",title="单据金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="oper_id",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="oper_name",title="操作员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="selldate",title="销售日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="JKQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
            };
            // The rows are returned in declaration order, which here also follows ascending
            // orderIndex.
            return jKQueryGrid;
        }

    }
}
