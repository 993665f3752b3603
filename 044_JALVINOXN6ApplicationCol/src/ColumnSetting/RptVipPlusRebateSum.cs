/*
 * Gives the grid columns for a rebate summary: member ID, name and phone, followed by the member's
 * purchase total and total rebate. Get builds five entries flagged "RptVipPlusRebateSum" and
 * returns them unchanged, as a new list on every call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 返利汇总
    /// </summary>
    public class RptVipPlusRebateSum : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Both money columns are right-aligned with the "amount" formatter at width 150, and
            // the text columns are left-aligned. orderIndex runs 0 to 4 in list order, and widths
            // sum to 700. Unlike RptVipPlusRebateDetail, there is no flow number column, and the
            // rebate column is titled as a total.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateSum",field="card_id",title="会员ID",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateSum",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateSum",field="mobile",title="手机",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateSum",field="sale_money",title="消费金额",width=150,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipPlusRebateSum",field="rebate_money",title="合计返利金额",width=150,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
             };

            return lstCol;
        }
    }
}
