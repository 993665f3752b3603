/*
 * Supplies the fixed column layout for the daily sale-status report grid. Get builds five column
 * records, each tagged with the flag "RptSaleStatusDaily", and returns them in display order. Each
 * record holds the bound field name, a Chinese header, a width, the cell and header alignment, a
 * formatter name, and string flags such as sortable, hidden and isPrint.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleStatusDaily :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is built on every call, so a caller can edit or reorder the result
            // without changing later calls. orderIndex runs 0, 1, 2, 9, 10, so sorting by it keeps
            // this order. The two numeric columns use the "qty" and "price" formatters and leave
            // sortable and checkbox as empty strings rather than "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleStatusDaily",field="branch_no",title="机构",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleStatusDaily",field="branch_name",title="机构名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStatusDaily",field="oper_date",title="日期",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStatusDaily",field="pos_sumsheet",title="客单数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStatusDaily",field="avg_price",title="平均客单价",width=90,align="right",halign="center",formatter="price",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
				};
            return list;
        }
    }
}
