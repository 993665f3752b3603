using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSalesMonthAnalysisItem :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // Here group_no and group_name carry store-number and store-name headers and are
            // sortable "1". The other month-analysis layouts give the same fields generic headers
            // and sortable "0". orderIndex runs 0 to 3 in list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisItem",field="group_no",title="门店编号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisItem",field="group_name",title="门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisItem",field="item_no",title="货号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSalesMonthAnalysisItem",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
			};

            return list;
        }
    }
}
