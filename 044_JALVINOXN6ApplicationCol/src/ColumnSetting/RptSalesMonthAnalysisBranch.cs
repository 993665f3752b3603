using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSalesMonthAnalysisBranch :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // The region columns are marked sortable "1", while group_no and group_name are "0".
            // The group pair also appears in the brand and class month-analysis layouts with the
            // same width of 90/120 and sortable "0". orderIndex runs 0 to 3.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisBranch",field="branch_clsno",title="区域编号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             ,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisBranch",field="branch_clsname",title="区域名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
             ,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisBranch",field="group_no",title="编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
              ,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisBranch",field="group_name",title="名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
            };

            return list;
        }
    }
}
