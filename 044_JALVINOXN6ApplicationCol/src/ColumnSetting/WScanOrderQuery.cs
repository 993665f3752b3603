/*
 * Supplies the fixed column layout for the WScanOrderQuery grid. Get builds fourteen
 * t_sys_grid_column_setting rows, one per data field, each tagged with flag "WScanOrderQuery". The
 * rows cover warehouse, order number, payment status and method, order time, inspection status,
 * inspector and time, item number and name, quantity, and member ID and name. No state is shared:
 * every call constructs a fresh list and fresh row objects, so a caller may edit what it receives
 * without changing later results.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.Impl;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class WScanOrderQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no input and never returns null or an empty list. The result always holds the same
        /// fourteen rows in declaration order, which is also ascending orderIndex order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row here is right-aligned with a centered header, and has sortable "1", hidden
            // "0" and isPrint "1". Only operdate and check_date use the "datetime" formatter, and
            // only ordernum uses "qty". Widths add up to 1520:
            // 105+105+170+90+90+150+90+90+150+90+120+90+90+90.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {   { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="branch_no",title="仓库编码",width=105,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="branch_name",title="仓库名称",width=105,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="orderno",title="订单号",width=170,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="paystatus",title="支付状态",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="pay_type",title="支付方式",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="operdate",title="下单时间",width=150,align="right",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="check_status",title="验货状态",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="oper_name",title="验货人",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="check_date",title="验货时间",width=150,align="right",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="itemno",title="货号",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}},
            
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="item_name",title="货品名称",width=120,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="ordernum",title="数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="card_id",title="会员ID",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WScanOrderQuery",field="vip_name",title="会员姓名",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""}}
            };
            // orderIndex skips 3, 13 and 14 (its values are 0–2, 4–12, 15 and 16), so the
            // fourteenth row has index 16, not 13. A row inserted between existing ones can take
            // one of those free values without renumbering the others.
            return list;

        }

    }
}
