using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleSummaryBrand :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // This has the same shape as the class summaries: two left-aligned text columns at
            // orderIndex 0 and 1, then a right-aligned so_qty column with the "qty" formatter at
            // 2. Only the field names, headers and flag differ.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleSummaryBrand",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleSummaryBrand",field="item_brandname",title="品牌名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBrand",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
			};
            return list;
        }
    }
}
