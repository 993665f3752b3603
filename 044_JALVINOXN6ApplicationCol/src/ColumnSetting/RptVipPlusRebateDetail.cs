/*
 * Gives the grid columns for a rebate detail report: member ID, name, phone, the purchase flow
 * number and the rebate amount for that purchase. Get builds five entries flagged
 * "RptVipPlusRebateDetail" and returns a new list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 返利明细
    /// </summary>
    public class RptVipPlusRebateDetail : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // flow_no is the widest column at 200, and rebate_money is the only right-aligned
            // column with the "amount" formatter. orderIndex runs 0 to 4, matching list position,
            // and widths sum to 750. The first three entries match those of RptVipPlusRebateSum
            // except for the flag.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateDetail",field="card_id",title="会员ID",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateDetail",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateDetail",field="mobile",title="手机",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateDetail",field="flow_no",title="消费流水号",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateDetail",field="rebate_money",title="返利金额",width=150,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
             };

            return lstCol;
        }
    }
}
