/*
 * Supplies the column layout for the grid flagged "RptVipPolicySupportSexAmtSex", keyed by the sex
 * column. Get builds six column rows into a new list per call and returns it, with no state
 * carried between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportSexAmtSex : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sex comes first at orderIndex 0, followed by brand, quantity, unit, amount and
            // supplier. orderIndex has no 5, so main_supcust sits at 6 after sale_money at 4.
            // Numeric columns are right-aligned and use the "qty" formatter, including sale_money.
            // unit_no alone has sortable "0". Widths total 120+120+80+80+67+120 = 587. The last
            // two rows leave checkbox empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {

                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportSexAmtSex",field = "sex",title = "性别",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportSexAmtSex",field = "item_brandname",title = "品牌",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportSexAmtSex",field = "sale_qnty",title = "购买量",width = 80,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportSexAmtSex",field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportSexAmtSex",field = "sale_money",title = "购买金额",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportSexAmtSex",field = "main_supcust",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 6,editable="",operId="" },
            };
            // A new list is returned on each call, so callers never share rows.
            return list;
        }
    }
}
