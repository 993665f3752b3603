/*
 * Supplies the five-column layout flagged "RptVipPolicySupportCareerProfitCareer": career, then
 * member count, spend, profit and visit count. Get builds and returns a new list per call and
 * keeps no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportCareerProfitCareer : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only career is left-aligned. The four figures are right-aligned, with count and num
            // formatted as "qty" and the two money columns as "amount". prof_amt alone has
            // sortable "0". orderIndex follows list position from 0 to 4. Widths total
            // 120+120+80+80+67 = 467.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerProfitCareer",field = "career",title = "职业",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerProfitCareer",field = "count",title = "会员数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerProfitCareer",field = "sale_money",title = "消费金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerProfitCareer",field = "prof_amt",title = "实现利润",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerProfitCareer",field = "num",title = "消费次数",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
            };
            return list;
        }
    }
}
