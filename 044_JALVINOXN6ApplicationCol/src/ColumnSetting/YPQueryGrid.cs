/*
 * Lists the eight columns of the YPQueryGrid query grid over stock-count sheets. They are sheet
 * number, warehouse code and name, operator code and name, operation date, pre-count status and
 * memo. Get returns a new list of rows flagged "YPQueryGrid" each time it is called.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class YPQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only sheet_no and branch_name set sortable "1". orderIndex jumps from 0 on sheet_no
            // to 6 on branch_no and then runs to 12, so indexes 1–5 are free. oper_date uses the
            // "date" formatter at width 150, the same width as order_status.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="branch_no",title="仓库编码",width=70,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="branch_name",title="仓库名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="oper_id",title="操作员编码",width=70,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="oper_name",title="操作员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="oper_date",title="操作日期",width=150,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="order_status",title="预盘状态",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="YPQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""}},
            };
            // The trailing comma after the memo row is allowed by C# and adds nothing, so the list
            // always has exactly eight entries, in ascending orderIndex order.
            return list;
        }
    }
}
