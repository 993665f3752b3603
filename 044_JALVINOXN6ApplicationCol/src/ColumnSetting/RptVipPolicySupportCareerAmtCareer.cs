/*
 * Supplies the column layout for the grid flagged "RptVipPolicySupportCareerAmtCareer", with
 * career as the leading column. Get fills a new list with six column rows on every call and
 * returns it, keeping nothing between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportCareerAmtCareer : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The row order is career, item_brandname, sale_qnty, unit_no, sale_money and
            // main_supcust, and the orderIndex values are 0, 1, 2, 3, 4 and 6. sale_qnty and
            // sale_money both use the "qty" formatter. unit_no is set to sortable "0" and every
            // other column to "1". The last two rows leave checkbox empty rather than "0". Total
            // width is 587, made up of three columns of 120, two of 80 and one of 67.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerAmtCareer",field = "career",title = "职业",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerAmtCareer",field = "item_brandname",title = "品牌",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerAmtCareer",field = "sale_qnty",title = "购买量",width = 80,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerAmtCareer",field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerAmtCareer",field = "sale_money",title = "购买金额",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportCareerAmtCareer",field = "main_supcust",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 6,editable="",operId="" },
            };
            // Each call returns its own newly built list, so changes a caller makes are not seen
            // by later calls.
            return list;
        }
    }
}
