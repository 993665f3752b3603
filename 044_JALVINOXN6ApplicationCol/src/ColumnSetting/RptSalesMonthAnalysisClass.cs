using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSalesMonthAnalysisClass :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // This is field for field the same as the brand month-analysis layout except for the
            // flag string. The same widths, sortable "0" and orderIndex 0 and 1 are repeated here.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisClass",field="group_no",title="编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisClass",field="group_name",title="名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
            };
            return list;
        }
    }
}
