/*
 * Supplies the fixed grid column definitions for the gift-certificate giveaway effect report as a
 * list of t_sys_grid_column_setting rows. Get is the only member and takes no input. It builds
 * eleven rows in display order, each carrying the class name in flag. Nothing is read or stored
 * between calls, so every call returns an equal, independent list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 礼券赠送效果
    /// </summary>
    public class RptVipLsPanEffectQuery : IColumnSettings
    {
        /// <summary>
        /// Implements IColumnSettings. Each call allocates a new list and new row objects, so a
        /// caller may sort, filter or edit the result without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 1 through 11 here, matching the written order of the rows; keep
            // both in step when a row is added. Only gift_money is right-aligned and uses the
            // amount formatter. begin_date, end_date and oper_date use the date formatter. Every
            // row is visible (hidden "0"), printable (isPrint "1") and not sortable (sortable
            // "0").
            var ls = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="plan_no",title="方案编号",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="plan_name",title="方案名称",width=180,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="card_id",title="会员ID",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="card_no",title="会员卡号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="card_type",title="卡等级",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="giftcert_no",title="礼券号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="cert_code",title="礼券类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="gift_money",title="面值(元/折)",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="begin_date",title="有效开始日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="end_date",title="有效结束日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipLsPanEffectQuery",field="oper_date",title="赠送日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
            };
            // The list is returned as built; for this report it is never null and always holds all
            // eleven rows.
            return ls;
        }
    }
}
