/*
 * Supplies the column setting for the card-issue prestored-value report by date. Get returns a
 * fresh list holding a single column: oper_date_gi, centered, with the date formatter and
 * orderIndex 0.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 发卡预存情况表
    /// </summary>
    public class RptVipNewCardSummaryForDate : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var ls = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipNewCardSummaryForDate",field="oper_date_gi",title="发卡日期",width=80,align="center",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
            };
            return ls;
        }
    }
}
