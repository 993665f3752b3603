/*
 * Supplies the five-column layout flagged "RptVipPolicySupportInShopProfitInShop": intent, member
 * count, spend, profit and visit count. Get builds a new list on each call with no shared state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportInShopProfitInShop : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // intent is the only left-aligned column. count and num use "qty", and sale_money and
            // prof_amt use "amount". prof_amt has sortable "0" and the rest have "1". orderIndex
            // runs 0 to 4 in list order. Widths add to 120+120+80+80+67 = 467. The num row leaves
            // checkbox empty where the others use "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopProfitInShop",field = "intent",title = "来店动机",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopProfitInShop",field = "count",title = "会员数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopProfitInShop",field = "sale_money",title = "消费金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopProfitInShop",field = "prof_amt",title = "实现利润",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportInShopProfitInShop",field = "num",title = "消费次数",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4 ,editable="",operId="" },
            };
            return list;
        }
    }
}
