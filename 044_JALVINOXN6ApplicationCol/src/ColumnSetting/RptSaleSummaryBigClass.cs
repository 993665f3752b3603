using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleSummaryBigClass :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values 0, 1 and 2 match the list positions. Only so_qty is right-aligned
            // and uses the "qty" formatter. The two text columns are left-aligned with no
            // formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleSummaryBigClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleSummaryBigClass",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBigClass",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
			};
            return list;
        }
    }
}
