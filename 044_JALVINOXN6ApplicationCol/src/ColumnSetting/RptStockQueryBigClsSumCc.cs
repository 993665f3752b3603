/*
 * Defines the default grid columns for a per-category stock summary. Besides the category code and
 * name, it covers quantity, cost amount, cost excluding tax, purchase-sale price difference, stock
 * value at sale price and stock share. Get returns a fresh list of eight t_sys_grid_column_setting
 * entries flagged "RptStockQueryBigClsSumCc", with no stored state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptStockQueryBigClsSumCc : IColumnSettings
    {
        /// <summary>
        /// Builds eight new entries on each call, all sortable, visible and printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The four money columns are 150 wide and use the amount formatter, yet they are left
            // aligned. stock_qty here is left aligned with no formatter, unlike the right aligned
            // qty-formatted stock_qty in the other stock query layouts. Only stock_per is right
            // aligned, also with no formatter. orderIndex runs 0 to 7 with no gaps or repeats,
            // matching declaration order.
            List<t_sys_grid_column_setting> lis = new List<t_sys_grid_column_setting> 
            {
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="item_clsno", title="类别编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="item_clsname", title="类别名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="stock_qty", title="库存数量",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="stock_amt", title="成本金额",width=150,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="notax_amt", title="不含税成本金额",width=150,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="jxc_diff_amt", title="进销差价金额",width=150,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="stock_sale", title="库存售价金额",width=150,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockQueryBigClsSumCc", field="stock_per", title="库存占比",width=150,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            };

            // Returns the list as built, never null or empty.
            return lis;
        }
    }
}
