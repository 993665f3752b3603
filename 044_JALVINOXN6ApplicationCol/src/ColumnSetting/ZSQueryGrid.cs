/*
 * Returns a new list of eight read-only column definitions for the ZSQueryGrid query view: sheet
 * number, approval state, promotion plan number, total buy-threshold quantity, operator, operation
 * date, approver and memo. Its first two and last four columns match ZPQueryGrid field for field.
 * The third and fourth slots hold plan_no and sheet_qty here instead of sheet_amt and sup_name.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ZSQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_qty uses the qty formatter but is left-aligned, while the amount in the same
            // slot of ZPQueryGrid is right-aligned. sortable is "1" for sheet_no, approved and
            // oper_date, "0" for plan_no and sheet_qty, and empty for the rest. orderIndex runs 1
            // to 8.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="plan_no",title="促销单号",width=176,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="sheet_qty",title="买满数量合计",width=118,align="left",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

            };

            // The list is rebuilt on every call.
            return list;
        }
    }
}
