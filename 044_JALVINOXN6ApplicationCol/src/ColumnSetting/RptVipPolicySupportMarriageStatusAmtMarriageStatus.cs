/*
 * Supplies the column layout for the grid flagged
 * "RptVipPolicySupportMarriageStatusAmtMarriageStatus", with marriage_status first. Get puts six
 * column rows into a new list on each call and returns it. Nothing is cached, so each call's list
 * is independent of the others.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportMarriageStatusAmtMarriageStatus : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Columns in order are marriage_status, item_brandname, sale_qnty, unit_no, sale_money
            // and main_supcust, with orderIndex 0 to 4 and then 6. The blank first line of the
            // initializer has no effect. Quantity and amount are right-aligned and both formatted
            // with "qty". unit_no is not sortable ("0"). Widths sum to 587. checkbox is "0" for
            // the first four rows and empty for the last two.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {

                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusAmtMarriageStatus",field = "marriage_status",title = "婚姻状态",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusAmtMarriageStatus",field = "item_brandname",title = "品牌",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusAmtMarriageStatus",field = "sale_qnty",title = "购买量",width = 80,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusAmtMarriageStatus",field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusAmtMarriageStatus",field = "sale_money",title = "购买金额",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusAmtMarriageStatus",field = "main_supcust",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 6,editable="",operId="" },
            };
            // The caller owns the returned list. A later call builds another one from the same
            // literals.
            return list;
        }
    }
}
