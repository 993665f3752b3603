/*
 * Supplies a fixed column layout for a report grid that totals branch-to-branch transfers by item
 * category: sending and receiving branch codes and names, category code and name, and transfer-out
 * and transfer-in quantities. It implements IColumnSettings, and its Get method assembles the
 * eight settings from literals on each call without shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// Has no fields; the category layout is defined entirely within Get.
   /// </summary>
   public class RptTrySummarizeClass : IColumnSettings
    {
      
       /// <summary>
       /// Builds a fresh list per call, so callers can modify the result without affecting later
       /// calls.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Every entry's flag is the class name and every column has sortable "1". The layout
           // repeats the brand transfer layout with item_clsno and item_clsname in the brand
           // positions, at orderIndex 4 and 5, both 80 wide. mo_qty and mi_qty stay at orderIndex
           // 6 and 9 and are the only right-aligned columns with formatter "qty".
           var list = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="branch_no",title="发货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="branch_name",title="发货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="d_branch_no",title="收货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="d_branch_name",title="收货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeClass",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
           };
           // The returned list always contains these eight entries.
           return list;
       }
    }
}
