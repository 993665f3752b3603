/*
 * Lays out the same six columns as RptBranchSaleRankForGoodsOne: item number and name, consumed
 * quantity, sales amount, gross profit and a share column. The flag, fields, widths, formatters
 * and alignments all match that class. Only the rate column's title differs: here it is
 * gross-profit share. Get returns the rows through IColumnSettings, so callers can pick either
 * variant by the concrete type they instantiate.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no state; Get is its sole member.
    /// </summary>
    public class RptBranchSaleRankForGoodsTwo : IColumnSettings
    {
        /// <summary>
        /// Allocates and fills a new list per call. orderIndex runs from 0 to 5 in list order,
        /// ending at rate.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters are qty for sale_qty, amount for sale_amt and avg_profit_amt, and percent
            // for rate. The two item columns leave formatter empty. Every cell is left-aligned
            // under a centred header.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
            {
                // sortable, hidden, checkbox, isPrint, editor, styler, editable and operId are
                // empty strings on every row. The widths sum to 490, as in the sibling class:
                // 90+120+110+110+100+60.
                flag="RptBranchSaleRankDetailForGoods",
                field="item_no",
                title="商品货号",
                width=90,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="",
                hidden="",
                checkbox="",
                isPrint="",
                styler="",
                orderIndex=0,
                editable="",
                operId="",
            },
                new t_sys_grid_column_setting
            {
                flag="RptBranchSaleRankDetailForGoods",
                field="item_name",
                title="商品名称",
                width=120,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="",
                hidden="",
                checkbox="",
                isPrint="",
                styler="",
                orderIndex=1,
                editable="",
                operId="",
            },
                 new t_sys_grid_column_setting
            {
                flag="RptBranchSaleRankDetailForGoods",
                field="sale_qty",
                title="消费数量",
                width=110,
                align="left",
                halign="center",
                formatter="qty",
                editor="",
                sortable="",
                hidden="",
                checkbox="",
                isPrint="",
                styler="",
                orderIndex=2,
                editable="",
                operId="",
            },
                  new t_sys_grid_column_setting
            {
                flag="RptBranchSaleRankDetailForGoods",
                field="sale_amt",
                title="销售金额",
                width=110,
                align="left",
                halign="center",
                formatter="amount",
                editor="",
                sortable="",
                hidden="",
                checkbox="",
                isPrint="",
                styler="",
                orderIndex=3,
                editable="",
                operId="",
            },
                  new t_sys_grid_column_setting
            {
                flag="RptBranchSaleRankDetailForGoods",
                field="avg_profit_amt",
                title="毛利",
                width=100,
                align="left",
                halign="center",
                formatter="amount",
                editor="",
                sortable="",
                hidden="",
                checkbox="",
                isPrint="",
                styler="",
                orderIndex=4,
                editable="",
                operId="",
            },
                   new t_sys_grid_column_setting
            {
                flag="RptBranchSaleRankDetailForGoods",
                field="rate",
                title="毛利占比",
                width=60,
                align="left",
                halign="center",
                formatter="percent",
                editor="",
                sortable="",
                hidden="",
                checkbox="",
                isPrint="",
                styler="",
                orderIndex=5,
                editable="",
                operId="",
            }
            };
            // Handed back unchanged, in declaration order.
            return list;
        }
    }
}
