/*
 * Supplies the column layout for the grid keyed "RptSaleAnalysisClassWeixinNoGroup". It has the
 * same ten fields, titles, widths, formatters and orderIndex values as the
 * RptSaleAnalysisClassWeixin layout, under its own flag. The difference is that the four numeric
 * columns (sale_qty, ret_qty, pre_amt and sum_qty) have sortable set to "1" here, while the six
 * code and name columns stay "0". Get keeps no state and needs no earlier call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店，分类统计
    /// </summary>
    public class RptSaleAnalysisClassWeixinNoGroup : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and returns only literal values, so repeated calls give equal lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call allocates new row objects, so changes a caller makes to one returned list
            // do not carry into the next call's result.
            var entity = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Every row repeats the flag "RptSaleAnalysisClassWeixinNoGroup". Apart from
                    // the sortable values, this flag is the only thing that separates these rows
                    // from the sibling layout, so a row copied across must have its flag changed
                    // as well. The orderIndex values follow the same 0 to 6, 8, 13, 14 sequence.
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=0,editable="",operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=1,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="branch_no",title="分店编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=2,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="branch_name",title="分店名称",width=120,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=3,editable="",operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="item_clsno",title="类别编码",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="item_clsname",title="类别名称",width=80,align="left",halign="center",
                    formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=5,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="sale_qty",title="销售数量",width=90,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=6,editable="",operId=""
                },
                     new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="ret_qty",title="退货数量",width=100,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=8,editable="",operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="pre_amt",title="让利金额",width=100,align="right",halign="center",
                    formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=13,editable="",operId=""
                },

                  new t_sys_grid_column_setting()
                {
                    flag="RptSaleAnalysisClassWeixinNoGroup",field="sum_qty",title="数量小计",width=80,align="right",halign="center",
                    formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",
                    styler="",orderIndex=14,editable="",operId=""
                },
            };
            // Returns the ten rows in the written order. The orderIndex values rise with that
            // order.
            return entity;
        }
    }
}
