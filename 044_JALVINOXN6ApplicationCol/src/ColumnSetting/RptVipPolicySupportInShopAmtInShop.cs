/*
 * Supplies the column layout for the grid flagged "RptVipPolicySupportInShopAmtInShop", led by the
 * intent column. Get creates six column rows in a new list on each call and returns it. No field
 * or static state exists, so calls do not affect each other.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class implements IColumnSettings, so the layout is reached through the parameterless
    /// Get.
    /// </summary>
    public class RptVipPolicySupportInShopAmtInShop : IColumnSettings
    {
        /// <summary>
        /// The values are fixed: width 120 for intent, brand and supplier, 80 for quantity and
        /// unit, and 67 for sale_money, which totals 587. sale_qnty and sale_money both use the
        /// "qty" formatter. orderIndex skips 5, going from 4 to 6 on main_supcust. The last two
        /// rows set checkbox to an empty string, not "0". hidden is "0" and isPrint "1" for every
        /// row.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row carries the class name as its flag, apart from the summary grid's. The
            // intent column comes first and is left-aligned, and the numeric
            // columns are right-aligned. unit_no cannot be sorted, while the other columns can.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopAmtInShop",field = "intent",title = "来店动机",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopAmtInShop",field = "item_brandname",title = "品牌",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopAmtInShop",field = "sale_qnty",title = "购买量",width = 80,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopAmtInShop",field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopAmtInShop",field = "sale_money",title = "购买金额",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopAmtInShop",field = "main_supcust",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 6,editable="",operId="" },
            };
            // Returns the list in initializer order, which is also the orderIndex order.
            return list;
        }
    }
}
