using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleSummaryBranch :IColumnSettings
    {
       

        public List<t_sys_grid_column_setting> Get()
        {
            // The first three columns take orderIndex 0, 1 and 2. ao_amt jumps to 10, so any
            // ordering by orderIndex still leaves it last. The quantity column uses the "qty"
            // formatter and the expense column uses "amount". Both are right-aligned, while the
            // code and name columns are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {		new t_sys_grid_column_setting(){flag="RptSaleSummaryBranch",field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
             		,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranch",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranch",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
					,new t_sys_grid_column_setting(){flag="RptSaleSummaryBranch",field="ao_amt",title="门店费用",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
			};
            return list;
        }
    }
}
