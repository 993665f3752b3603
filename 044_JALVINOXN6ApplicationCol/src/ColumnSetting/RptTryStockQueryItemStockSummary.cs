/*
 * Supplies a fixed column layout for an item stock summary report grid: thirteen column settings
 * for item codes, unit, size, stock and case quantities, and category and brand codes and names.
 * It implements IColumnSettings with a single Get method that builds the list from literals on
 * each call and shares no state. No branch column appears in this layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// Has no fields; the layout lives entirely in the entries inside Get.
   /// </summary>
   public class RptTryStockQueryItemStockSummary : IColumnSettings
    {
      
       /// <summary>
       /// Builds a new list and new entries on every call, so changes made by one caller never
       /// reach another.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Every entry's flag is the class name. stock_qty and large_qty are the only
           // right-aligned columns and the only ones with formatter "qty". item_supcust differs
           // from the rest in two values: sortable is "1" and checkbox is an empty string instead
           // of "0". Codes and names come in pairs (item_clsno and item_clsname, item_brand and
           // item_brandname) with separate headers. orderIndex climbs from 0 to 8, skips 9, then
           // runs 10 to 13.
           var list = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_rem",title="助记码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_supcust",title="第三方编码",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="unit_no",title="单位",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_size",title="规格",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="large_qty",title="箱装数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_clsno",title="类别",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_brand",title="品牌",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryItemStockSummary",field="item_brandname",title="品牌名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
           };
           // The result always has exactly the thirteen entries listed.
           return list;
       }
    }
}
