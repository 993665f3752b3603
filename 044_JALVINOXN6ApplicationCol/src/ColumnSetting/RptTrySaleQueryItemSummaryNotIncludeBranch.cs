/*
 * Supplies a fixed column layout for a report grid of item-level sale figures with no branch
 * columns: twelve column settings covering item identity, sale, return, gift and subtotal
 * quantities, and item attributes. The class implements IColumnSettings, and its Get method builds
 * the whole list from literals on each call. It reads no state and takes no input, so the result
 * depends only on the entries written here.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// Holds no fields; every column is defined inside Get, so changing this layout means editing
   /// the entries there.
   /// </summary>
   public class RptTrySaleQueryItemSummaryNotIncludeBranch : IColumnSettings
    {
      
       /// <summary>
       /// Returns a newly built list on each call, so a caller that edits, sorts or removes entries
       /// does not change what the next call returns.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Every entry's flag repeats the class name and every header is centred. The four
           // quantity columns (sale_qty, ret_qty, giv_qty, sum_qty) are right-aligned with
           // formatter "qty", while the text columns are left-aligned with an empty formatter.
           // sortable, hidden, checkbox and isPrint hold the strings "0" or "1", not booleans. The
           // orderIndex values run 0, 1, 2, 4, 6, 9, 11, 12, 13, 15, 16, 18 rather than one per
           // position, and the list order already follows them.
           var list = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="ret_qty",title="退货数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="giv_qty",title="赠送数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="sum_qty",title="数量小计",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_subname",title="简称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="unit_no",title="单位",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_clsname",title="类别",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_size",title="规格",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptTrySaleQueryItemSummaryNotIncludeBranch",field="item_brandname",title="品牌",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""}
           };
           // The list always holds the twelve entries above and is never empty.
           return list;
       }
    }
}
