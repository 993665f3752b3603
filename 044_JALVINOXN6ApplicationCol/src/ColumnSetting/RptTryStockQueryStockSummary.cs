/*
 * Supplies a fixed column layout for a per-branch stock summary report grid: seventeen column
 * settings that put branch code and name first, then item codes, unit, size, stock and case
 * quantities, category and brand, and finally the branch area code and name. It implements
 * IColumnSettings, and Get assembles the list from literals on each call. No input or shared state
 * is involved, so every call yields equal content.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// Contains no fields; all layout data is written inline in Get.
   /// </summary>
   public class RptTryStockQueryStockSummary : IColumnSettings
    {
      
       /// <summary>
       /// Returns a freshly created list per call, so callers may alter or reorder it without
       /// affecting later calls.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Every entry's flag is the class name and every header is centred. Only stock_qty and
           // large_qty are right-aligned with formatter "qty"; all other columns are left-aligned
           // text. item_subno is the one sortable column, is the widest at 150, and has an empty
           // checkbox value where the rest use "0". orderIndex runs 0 to 10 for the first eleven
           // entries, then jumps to 17 through 22 for the last six, so a column added in between
           // can take an index from 11 to 16 without renumbering others.
           var list = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_subno",title="自编码",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_rem",title="助记码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_supcust",title="第三方编码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="unit_no",title="单位",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_size",title="规格",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="large_qty",title="箱装数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_clsno",title="类别",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_brand",title="品牌",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="item_brandname",title="品牌名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="branch_clsno",title="区域编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTryStockQueryStockSummary",field="branch_clsname",title="分店区域",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""}
           };
           // The list is returned with all seventeen entries and is never empty.
           return list;
       }
    }
}
