/*
 * Supplies the column layout for the grid flagged "RptVipPolicySupportVipTypeAmtVipType", led by
 * card_type. Get creates six column rows in a new list on each call and returns it. No state is
 * shared, so separate calls return separate lists.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportVipTypeAmtVipType : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // card_type is 80 wide, narrower than the 120 used for the leading column in the other
            // amount layouts, so the widths here sum to 80+120+80+80+67+120 = 547. orderIndex runs
            // 0 to 4 and then 6 for main_supcust. sale_qnty and sale_money use the "qty" formatter
            // and are right-aligned. unit_no is not sortable. The last two rows have an empty
            // checkbox instead of "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportVipTypeAmtVipType",field = "card_type",title = "会员类型",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportVipTypeAmtVipType",field = "item_brandname",title = "品牌",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportVipTypeAmtVipType",field = "sale_qnty",title = "购买量",width = 80,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportVipTypeAmtVipType",field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportVipTypeAmtVipType",field = "sale_money",title = "购买金额",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportVipTypeAmtVipType",field = "main_supcust",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 6,editable="",operId="" },
            };
            // Returns the rows in the same order as their orderIndex values.
            return list;
        }
    }
}
