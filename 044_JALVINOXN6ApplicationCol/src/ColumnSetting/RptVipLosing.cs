/*
 * Supplies the built-in column layout for the RptVipLosing member report. The report lists each
 * member's issuing branch, card class, identity, registration date, cumulative spend, last
 * purchase date and contact details. Get returns a literal list of column setting records, all
 * flagged "RptVipLosing", and keeps no state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, like the other report layout classes here, by answering Get with
    /// this report's own column list.
    /// </summary>
    public class RptVipLosing : IColumnSettings
    {
        /// <summary>
        /// Creates a new list of new records on each call, so changes a caller makes to the result
        /// do not carry over into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All 14 entries are visible, printable and sortable, and their orderIndex runs 0 to
            // 13 in list order without gaps or repeats. Formatter names are set only where a
            // column needs one: "date" on the registration, last purchase and birthday columns,
            // "amount" on consum_amt and "sex" on vip_sex. The numeric spend column is aligned
            // right and the dates are centred.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="card_type",title="卡等级",width=110,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="vip_name",title="姓名",width=110,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="oper_date",title="登记日期",width=90,align="center",halign="center",formatter="date",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="consum_amt",title="会员累计消费金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="last_consum",title="上次消费日期",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="birthday",title="会员生日",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="vip_sex",title="性别",width=100,align="left",halign="center",formatter="sex",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="vip_add",title="地址",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="vip_tel",title="电话",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="vip_email",title="电子邮箱",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLosing",field="mobile",title="手机",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // Returns the 14 records unchanged, with operId and editable left as empty strings on
            // each.
            return columnSettings;
        }
    }
}
