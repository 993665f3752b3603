/*
 * Gives the default columns for a per-category purchase summary flagged
 * "RptPurchaseItemQueryBigClass". They show category code and name, reference tax rate, subtotal,
 * purchase, return and gift quantities and tax amount. Its Get method builds eight
 * t_sys_grid_column_setting rows fresh on each call and returns them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation with no fields.
    /// </summary>
    public class RptPurchaseItemQueryBigClass : IColumnSettings
    {

        /// <summary>
        /// Takes no input and yields the same eight rows in the same order on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 2, 3, 5, 7, 11 and 12: ascending but with gaps, so
            // give_qty is the seventh row yet carries orderIndex 11. tax uses the "rate" formatter
            // and sub_amt_tax uses "amount", while the three other numeric columns use "qty".
            var result = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="item_clsno",title="类别编码", width=100, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="item_clsname",title="类别名称", width=150, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="tax",title="参考税率", width=80, align="right",halign="center", formatter="rate", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="sub_qty",title="小计数量", width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="pi_qty",title="进货数量", width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="return_qty",title="退货数量", width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="give_qty",title="赠送数量", width=80, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11,editable="",operId=""},
                 new t_sys_grid_column_setting(){ flag="RptPurchaseItemQueryBigClass",field="sub_amt_tax",title="税额", width=80, align="right",halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12,editable="",operId=""},

            };

            // The caller receives the only reference to this list. None of its rows is hidden or
            // excluded from printing.
            return result;
        }
    }
}
