/*
 * Supplies a fixed column layout for a report grid that totals transfers between branches: the
 * sending branch code and name, the receiving branch code and name, and transfer-out and
 * transfer-in quantities. It implements IColumnSettings, and Get builds the six settings from
 * literals on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// Stateless; the column definitions exist only inside Get.
   /// </summary>
   public class RptTrySummarizeBranch : IColumnSettings
    {
      
       /// <summary>
       /// Creates a new list on every call, so edits by one caller stay local to that caller.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Every column here has sortable "1". branch_no and branch_name are the sending side,
           // d_branch_no and d_branch_name the receiving side. mo_qty and mi_qty are right-aligned
           // with formatter "qty". orderIndex reads 0, 1, 2, 3, 6, 9.
           var list = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBranch",field="branch_no",title="发货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBranch",field="branch_name",title="发货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBranch",field="d_branch_no",title="收货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBranch",field="d_branch_name",title="收货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBranch",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBranch",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
           };
           // Always returns these six entries.
           return list;
       }
    }
}
