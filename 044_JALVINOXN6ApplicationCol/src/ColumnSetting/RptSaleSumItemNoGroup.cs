/*
 * Gives the column set for the grid flagged "RptSaleSumItemNoGroup", a retail summary per branch
 * and item that shows a quantity and three money totals. Get builds nine entries on each call and
 * keeps no state. All nine are sortable ("1"), visible ("0" hidden) and printable.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 零售统计
    /// </summary>
    public class RptSaleSumItemNoGroup : IColumnSettings
    {
        /// <summary>
        /// No parameters; the list that follows is the whole result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 4, 5, 6, 13, 14, 15 and 16, so they follow list order
            // but skip 2–3 and 7–12. The four figure columns (sale_qnty, sale_money, source_money,
            // discount_money) are right-aligned. sale_qnty uses formatter "qty", and the three
            // money columns use "amount", a different string from the "amt" in
            // RptItemSkuSaleSummary.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="branch_name",title="分店名称",width=128,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="item_no",title="货号",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="item_name",title="品名",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="item_subno",title="自编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="sale_qnty",title="数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="sale_money",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="source_money",title="原价金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSumItemNoGroup",field="discount_money",title="折扣金额",width=88,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
            };
            // Returns the nine entries in declaration order.
            return lst;
        }
    }
}
