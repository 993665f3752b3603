using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleSummaryBranchBigClass :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 4 with no gaps, so list order and orderIndex agree. All
            // five columns are sortable and printable. Only so_qty carries a formatter ("qty"),
            // and it is the one right-aligned column.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleSummaryBranchBigClass",field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranchBigClass",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranchBigClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranchBigClass",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranchBigClass",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
			};
            return list;
        }
    }
}
