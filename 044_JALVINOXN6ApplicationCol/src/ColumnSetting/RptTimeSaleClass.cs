/*
 * Provides the column layout for the time-slot sales report by first-level category. It is built
 * the same way as RptTimeSaleBigClass but adds a sale_qty column between the order share and the
 * amount. Get assembles nine entries, each with flag "RptTimeSaleClass", and returns the list
 * unchanged. Sortable, hidden, checkbox and isPrint are string flags holding "1" or "0", so every
 * column here is sortable, visible and printable, and none shows a checkbox.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 时段销售报一级分类
    /// </summary>
    public class RptTimeSaleClass : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, 2, 3 and then 5 through 9, skipping 4. The values still
            // increase down the list, so ordering by orderIndex reproduces this sequence. A column
            // inserted later needs an orderIndex between its neighbours' values to land in the
            // intended place. Widths sum to 820.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="ahour",title="时段",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="count",title="客单数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="kl_rate",title="客单占比",width=90,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="sale_qty",title="数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="sale_amt",title="客单金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="saleamt_rate",title="金额占比",width=90,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleClass",field="kd_amt",title="平均客单价",width=90,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
             };

            // The list is built anew on each call, so the caller owns it.
            return lstCol;
        }
    }
}
