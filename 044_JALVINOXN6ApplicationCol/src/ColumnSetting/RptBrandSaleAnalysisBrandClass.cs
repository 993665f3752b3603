/*
 * Supplies the column layout used when brand sales analysis is exported by item class. It is a
 * list of one setting record per column, all flagged "RptBrandSaleAnalysisBrandClass". Two
 * left-aligned brand columns and two class columns come first. After them come right-aligned
 * quantity and amount columns for sales, returns and gifts, a discount amount, and quantity and
 * amount subtotals. Get builds a new list on each call and holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 品牌销售分析-按类别导出
    /// </summary>
    public class RptBrandSaleAnalysisBrandClass : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Thirteen columns, every one with sortable "0", hidden "0", checkbox "0" and isPrint
            // "1". orderIndex runs 0 to 3, then 6 to 11, then 13 to 15, leaving 4, 5 and 12
            // unused, so it cannot be read as a list position. Columns ending in _qty use the
            // "qty" formatter and those ending in _amt use "amount". For example, sale_qty is 90
            // wide with "qty", and sale_amt is 100 wide with "amount". Sales, returns and gifts
            // each have a quantity column followed by an amount column, while pre_amt stands
            // alone. The two subtotal columns are 80 wide, narrower than the 100 used by most
            // numeric columns above them.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="sale_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="sale_amt", title="销售金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="ret_qty", title="退货数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="ret_amt", title="退货金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="giv_qty", title="赠送数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="giv_amt", title="赠送金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="pre_amt", title="让利金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="sum_qty", title="数量小计", width=80, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBrandSaleAnalysisBrandClass", field="sum_amt", title="金额小计", width=80, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""} };
            // Returns the new list. Callers that reorder or filter it change only their own copy.
            return arrList;
        }
    }
}
