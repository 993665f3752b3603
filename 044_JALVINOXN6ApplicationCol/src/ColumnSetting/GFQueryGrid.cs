/*
 * Supplies the default eight-column layout for the GFQueryGrid grid. Get allocates a new list of
 * t_sys_grid_column_setting rows flagged GFQueryGrid and returns it, with no fields or other state
 * involved.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class GFQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only sheet_no, scheme_name, approved and oper_date set sortable to "1", and the
            // other four leave it empty. orderIndex runs 0, 1, 2, 3, then 5 through 8, so no row
            // uses 4. The widths add up to 805 (139+139+68+58+58+107+64+172).
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="scheme_name",title="名称",width=139,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="order_status",title="单据状态",width=58,align="left",halign="center",formatter="orderStatus",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GFQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

            };
            // The returned list belongs to the caller. Editing it, for example setting hidden to
            // "1" on one row, does not carry over to later calls because every call rebuilds the
            // rows.
            return entitys;
        }
    }
}
