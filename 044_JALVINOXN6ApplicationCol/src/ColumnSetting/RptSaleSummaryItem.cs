using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleSummaryItem :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // main_supcust, sup_name and item_no all have orderIndex 0. Whether those three keep
            // this relative order therefore depends on how a sort by orderIndex treats ties; the
            // remaining columns run 1 to 6. item_name is the widest column at 196. so_qty uses the
            // "qty" formatter and sale_tax uses "amount", and both are right-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="main_supcust",title="主供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="sup_name",title="主供应商编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="item_no",title="货号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="unit_no",title="单位",width=45,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="item_subno",title="自编码",width=65,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryItem",field="sale_tax",title="商品销项税",width=80,align="right",halign="center",formatter="amount",editor="",sortable="11",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
			};
            return list;
        }
    }
}
