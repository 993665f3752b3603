/*
 * Supplies a fixed column layout for a report grid that totals branch-to-branch transfers by
 * brand: sending and receiving branch codes and names, brand code and name, and transfer-out and
 * transfer-in quantities. It implements IColumnSettings, and its Get method builds the eight
 * settings from literals on each call, sharing no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// Holds no fields; changing the layout means editing the entries inside Get.
   /// </summary>
   public class RptTrySummarizeBrand : IColumnSettings
    {
      
       /// <summary>
       /// Returns a new list each time, so one caller's changes do not carry over to the next call.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Every entry's flag is the class name and every column is sortable. The columns match
           // the per-branch transfer layout with item_brand and item_brandname added at orderIndex
           // 4 and 5; the quantity columns keep orderIndex 6 and 9. Only mo_qty and mi_qty are
           // right-aligned with formatter "qty"; the brand columns are 80 wide like the branch
           // codes.
           var list = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="branch_no",title="发货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="branch_name",title="发货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="d_branch_no",title="收货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="d_branch_name",title="收货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySummarizeBrand",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
           };
           // Returns exactly the eight entries above.
           return list;
       }
    }
}
