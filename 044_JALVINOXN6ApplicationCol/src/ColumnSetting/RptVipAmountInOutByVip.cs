/*
 * Lists the columns for a per-member summary of spending and recharges. Each entry gets only a
 * field name and a title, and every other property is left unset.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipAmountInOutByVip : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting{field="card_id",title="会员ID"},
                new Entity.t_sys_grid_column_setting{field="card_no",title="会员卡号"},
                new Entity.t_sys_grid_column_setting{field="vip_name",title="姓名"},
                new Entity.t_sys_grid_column_setting{field="mobile",title="手机"},
                new Entity.t_sys_grid_column_setting{field="branch_no",title="分店编码"},
                new Entity.t_sys_grid_column_setting{field="branch_name",title="分店名称"},
                new Entity.t_sys_grid_column_setting{field="comsumption_amount",title="消费总额"},
                new Entity.t_sys_grid_column_setting{field="recharge_amount",title="充值总额"},
                new Entity.t_sys_grid_column_setting{field="real_amt",title="实付总额"},
             };
            // No entry sets flag or orderIndex, so the returned list is whatever SetOrderAndName
            // yields for these nine entries and the key "RptVipAmountInOutByVip". The entries
            // reach that call in the order written here.
            return lstCol.SetOrderAndName("RptVipAmountInOutByVip"); 
        }
    }
}
