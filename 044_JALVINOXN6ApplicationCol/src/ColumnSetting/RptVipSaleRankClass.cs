/*
 * Supplies the five-column layout flagged "RptVipSaleRankClass". It has the same shape as the
 * branch and brand rankings, with item_clsno and item_clsname as the grouping columns between
 * type_name and the sale_qty and sale_money totals.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; Get is its only member.
    /// </summary>
    public class RptVipSaleRankClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list is allocated per call, and orderIndex 0 to 4 equals each row's list
            // position. Widths are 90 for type_name and 100 for the others, for 490 in total.
            // sale_qty uses the qty formatter and sale_money uses amount, both right-aligned. No
            // row is hidden, and all are printable.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleRankClass",field="type_name",title="卡类等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankClass",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankClass",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankClass",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankClass",field="sale_money",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
            };
            return columnSettings;
        }
    }
}
