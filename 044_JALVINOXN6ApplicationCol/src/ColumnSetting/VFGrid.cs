/*
 * Supplies the column layout for an editable fee-line grid. Get builds four rows flagged "VFGrid",
 * each naming an editor, and returns them in a new list on every call.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class VFGrid : IColumnSettings
    {
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Unlike the query-style layouts, every row here sets an editor (edCostNo, span,
            // edSheetAmt, edMemoText) and sets sortable to "0". fee_amount is right-aligned with
            // the amount formatter, and the others are left-aligned.
            var columnS = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>(){
                                          new Entity.t_sys_grid_column_setting { flag="VFGrid", field="charge_no", title="费用代码",width=80,align="left",halign="center",formatter="",editor="edCostNo",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFGrid", field="charge_name", title="费用名称",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFGrid", field="fee_amount", title="费用金额",width=80,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFGrid", field="memo", title="备注",width=100,align="left",halign="center",formatter="",editor="edMemoText",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                         };
            // Returns the new list; nothing is shared between calls.
            return columnS;

        }
    }
}
