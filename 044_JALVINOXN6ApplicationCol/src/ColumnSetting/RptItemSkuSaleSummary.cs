/*
 * Supplies the column definitions for the grid flagged "RptItemSkuSaleSummary". Get builds and
 * returns fifteen entries on each call and has no fields or shared state, so results from separate
 * calls are independent lists. The columns run from item identity (item_no, item_name, sale_way)
 * through prices, discount, sales amounts and quantities, return rate and profit, to stock
 * quantity and stock value. Unlike the other lists here, every column is centre-aligned, and all
 * are sortable ("1").
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 型号销售汇总表
    /// </summary>
    public class RptItemSkuSaleSummary : IColumnSettings
    {
        /// <summary>
        /// Takes no input; the returned list depends only on the initializers that follow.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 2 for item_no and rises by one per entry to 16 for stock_amt,
            // with no repeats. formatter holds a short name per kind of value: "price" for the
            // three price columns, "colorLabel" for avg_discount and profit_rate, "amt" for the
            // two money totals and "qty" for quantities. pos_ret_rate uses "retPercent" and
            // avg_profit_amt uses "profit". These are stored as plain strings and not resolved
            // here. cellCss holds either a JSON object of CSS properties or a bare token such as
            // "ggCss" on sale_way. The three price columns carry a JSON object, and avg_sale_price
            // adds a dashed right border to it. Inner quotes are escaped as \" so the C# literal
            // keeps the JSON intact. Entries that leave out cellCss, or operId as avg_sale_price
            // does, keep whatever value the entity gives them.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="item_no",title="货号",sortable="1",width=120,align="center",halign="center",isPrint="1",hidden="0",orderIndex=2,formatter="",editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="item_name",title="品名",sortable="1",width=120,align="center",halign="center",isPrint="1",hidden="0",orderIndex=3,formatter="",editor="",checkbox="",styler="",editable="",operId="",cellCss=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="sale_way",title="销售方式",sortable="1" ,width=80,align="center",halign="center",isPrint="1",hidden="0",orderIndex=4,cellCss="ggCss",formatter="",editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="avg_cost_price",title="成本均价",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="price",orderIndex=5,cellCss="{\"background-color\":\"rgb(252,242,202)\"}",editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="source_price",title="参考零售价",sortable="1" ,width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="price",orderIndex=6,cellCss="{\"background-color\":\"rgb(252,242,202)\"}",editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="avg_sale_price",title="成交均价",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="price",orderIndex=7,cellCss="{\"background-color\":\"rgb(252,242,202)\",\"border-right\":\"1px dashed red\"}",editor="",checkbox="",styler="",editable=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="avg_discount",title="平均折扣",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="colorLabel",orderIndex=8,editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="so_amt",title="销售金额",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="amt",orderIndex=9,editor="",checkbox="",styler="",editable="",operId="" },
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="so_qty",title="销售数量",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="qty",orderIndex=10,editor="",checkbox="",styler="",editable="",operId="" },
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="valid_so_qty",title="有效数量",sortable="1" ,editor="",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="qty",orderIndex=11,cellCss="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="pos_ret_rate",title="退货率",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="retPercent",orderIndex=12,editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="avg_profit_amt",title="毛利",sortable="1",width=80,align="center",halign="center",isPrint="1",hidden="0",formatter="profit",orderIndex=13,editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="profit_rate",title="毛利率",sortable="1" ,editor="",width=100,align="center",halign="center",isPrint="1",hidden="0",formatter="colorLabel",orderIndex=14,checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="stock_qty",title="库存",sortable="1",width=80,align="center",halign="center",isPrint="1",hidden="0",orderIndex=15,formatter="qty",editor="",checkbox="",styler="",editable="",operId=""},
            new t_sys_grid_column_setting(){ flag="RptItemSkuSaleSummary",field="stock_amt",title="库存金额",sortable="1",width=100,align="center",halign="center",isPrint="1",hidden="0",orderIndex=16,formatter="amt",editor="",checkbox="",styler="",editable="",operId=""}
            };
            // Hands back the fifteen-entry list directly; no sorting by orderIndex happens here.
            return lst;
        }
    }
}
