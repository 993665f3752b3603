/*
 * Adds a remaining-points column to the score flow report when a particular system variable row
 * exists and the global context marks VIP data as offline. The base handling is not called, so
 * cols changes only through this one optional Add.
 */
using System.Linq;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Entity;
using JALVINO.XN6.PublicComponent;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptScoreFlowGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var context = new EvmetorRepository();

            // Any checks only that a row with this variable id exists, not what its value is.
            // Because of the && short-circuit, the database query runs first, and IsVipOffline is
            // read only when such a row is found.
            if (context.t_sys_system.Any(p => p.sys_var_id == "residual_integral") && GlobalContext.Gvar.IsVipOffline)
            {
                var col1 = new t_sys_grid_column_setting
                {
                    flag = "RptScoreFlow",
                    field = "remain_acc",
                    title = "剩余积分",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5
                };
                cols.Add(col1);
            }

        }
    }
}
