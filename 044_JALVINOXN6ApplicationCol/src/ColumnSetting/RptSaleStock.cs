using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleStock :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // item_no, item_name and branch_no all have orderIndex 0. If columns are sorted by
            // orderIndex, the relative order of those three depends on the sort keeping ties in
            // list order. The rest follow at 9, 10 and 11. Both quantity columns use the "qty"
            // formatter, and every column here is sortable ("1") and printable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleStock",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleStock",field="item_name",title="品名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStock",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStock",field="real_qty",title="销售数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStock",field="stock_qty",title="库存数量",width=110,align="left",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleStock",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
			};


            return list;
        }
    }
}
