using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSalesMonthAnalysisBrand :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // Both columns are left-aligned, not sortable ("0") and printable, with orderIndex 0
            // and 1.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisBrand",field="group_no",title="编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
              		,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisBrand",field="group_name",title="名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
            };	
            return list;
        }
    }
}
