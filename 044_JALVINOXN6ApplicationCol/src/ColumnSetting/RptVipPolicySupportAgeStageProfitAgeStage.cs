/*
 * Supplies the fixed five-column layout flagged "RptVipPolicySupportAgeStageProfitAgeStage":
 * age_range, then member count, spend, profit and visit count. Get creates a fresh list on each
 * call and keeps no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportAgeStageProfitAgeStage : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // count and num use the "qty" formatter, while sale_money and prof_amt use "amount".
            // All four are right-aligned. prof_amt is the only column with sortable "0". Widths
            // sum to 120+120+80+80+67 = 467, and orderIndex runs 0 to 4 with no gap. The last row
            // sets checkbox to an empty string, while the earlier rows use "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageProfitAgeStage",field = "age_range",title = "宝宝年龄段",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageProfitAgeStage",field = "count",title = "会员数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageProfitAgeStage",field = "sale_money",title = "消费金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageProfitAgeStage",field = "prof_amt",title = "实现利润",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageProfitAgeStage",field = "num",title = "消费次数",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
            };
            return list;
        }
    }
}
