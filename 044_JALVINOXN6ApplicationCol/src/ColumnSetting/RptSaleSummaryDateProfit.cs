using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleSummaryDateProfit :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // oper_date is the only column across these layouts that uses the "date" formatter.
            // The daily sale-status layout also shows oper_date but leaves its formatter empty.
            // orderIndex runs 0, 1, 2 to match list position.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleSummaryDateProfit",field="branch_no",title="分店编号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryDateProfit",field="branch_name",title="分店名称",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryDateProfit",field="oper_date",title="操作日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
			};
            return list;
        }
    }
}
