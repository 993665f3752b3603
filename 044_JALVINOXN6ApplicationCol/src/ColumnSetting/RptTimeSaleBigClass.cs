/*
 * Returns the column layout for a sales report by time slot and category: category code and name,
 * the hour slot, then order count, order share, amount, amount share and average ticket. Get
 * builds all eight entries inline and returns them without further processing, so the caller
 * receives exactly what is listed here. Text columns are left-aligned at width 100. Numeric
 * columns are right-aligned with the qty, percent, amount or price formatters.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 时段销售报大类分类
    /// </summary>
    public class RptTimeSaleBigClass : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2, 3, 5, 6, 7, 9, skipping 4 and 8, so it matches list
            // position only for the first four entries. The values still rise down the list, so
            // sorting by orderIndex keeps the listed order. Widths total 740: three at 100, one at
            // 80 and four at 90.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="ahour",title="时段",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="count",title="客单数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="kl_rate",title="客单占比",width=90,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="sale_amt",title="客单金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="saleamt_rate",title="金额占比",width=90,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptTimeSaleBigClass",field="kd_amt",title="平均客单价",width=90,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
             };

            return lstCol;
        }
    }
}
