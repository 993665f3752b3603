/*
 * Defines the nine query-list columns tagged PBQueryGrid: sheet number, branch, approval state,
 * sheet amount, supplier, operator, operation date, approver and memo. Get returns a newly built
 * list each call, with orderIndex running 0 to 8 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PBQueryGrid:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sup_name and oper_name have hidden "1" but isPrint "1", so they start off screen yet
            // are still marked printable. sheet_no, branch_name, approved, sheet_amt and oper_date
            // have sortable "1", sup_name has "0", and the rest are empty. sheet_amt uses the
            // amount formatter but is left-aligned, whereas sub_amt in PBGrid is right-aligned.
            var dataGridColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="branch_name",title="所属机构",width=139,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="sheet_amt",title="单据金额",width=118,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="sup_name",title="供应商",width=176,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable ="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="PBQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
            };
            // No column names an editor, so the whole grid is display-only.
            return dataGridColumns;
        }
    }
}
