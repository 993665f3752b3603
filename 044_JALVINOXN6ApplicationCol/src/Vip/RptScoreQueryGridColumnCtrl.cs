/*
 * Overrides the base handling for the score query report without calling it. It leaves cols
 * exactly as passed in, with no columns added or removed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Entity;
using JALVINO.XN6.PublicComponent;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptScoreQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var context = new EvmetorRepository();
            bool isVipOffline = GlobalContext.Gvar.IsVipOffline;
        }
    }
}
