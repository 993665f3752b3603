/*
 * Supplies the fixed column layout for the grid flagged "RptVipPolicySupportAgeStageAmtAgeStage".
 * Get builds six t_sys_grid_column_setting rows, one per column, and returns them in a new list.
 * No state is kept between calls, so each call hands back an independent list that the caller may
 * change.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportAgeStageAmtAgeStage : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows run age_range, brand, quantity, unit, amount and supplier. Text columns are
            // left-aligned and numeric ones right-aligned, and every header is centred. Widths add
            // up to 120+120+80+80+67+120 = 587. orderIndex runs 0 to 4 and then 6 for
            // main_supcust, so supplier still orders last. Switches such as sortable, hidden and
            // isPrint are the strings "1" or "0", not booleans. unit_no is the only column with
            // sortable "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageAmtAgeStage",field = "age_range",title = "宝宝年龄段",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageAmtAgeStage",field = "item_brandname",title = "品牌",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageAmtAgeStage",field = "sale_qnty",title = "购买量",width = 80,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageAmtAgeStage",field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageAmtAgeStage",field = "sale_money",title = "购买金额",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportAgeStageAmtAgeStage",field = "main_supcust",title = "供应商",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 6,editable="",operId="" },
            };
            // The list is built inside this call, so returning it hands over the only reference to
            // it.
            return list;
        }
    }
}
