/*
 * Supplies the five-column layout flagged "RptVipPolicySupportMarriageStatusProfitMarriageStatus":
 * marriage_status, then member count, spend, profit and visit count. Each call to Get yields a
 * newly built list and stores nothing.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPolicySupportMarriageStatusProfitMarriageStatus : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // marriage_status is left-aligned and the four figures are right-aligned. count and
            // num take the "qty" formatter, and sale_money and prof_amt take "amount". Only
            // prof_amt has sortable "0". orderIndex matches list position from 0 to 4. The total
            // width is 120+120+80+80+67 = 467. The final row's checkbox is an empty string rather
            // than "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {

                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusProfitMarriageStatus",field = "marriage_status",title = "婚姻状态",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusProfitMarriageStatus",field = "count",title = "会员数量",width = 120,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusProfitMarriageStatus",field = "sale_money",title = "消费金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 2 ,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusProfitMarriageStatus",field = "prof_amt",title = "实现利润",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0"	,hidden = "0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag = "RptVipPolicySupportMarriageStatusProfitMarriageStatus",field = "num",title = "消费次数",width = 67,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable="",operId="" },
            };
            return list;
        }
    }
}
