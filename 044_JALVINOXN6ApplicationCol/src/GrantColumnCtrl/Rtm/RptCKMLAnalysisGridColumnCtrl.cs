/*
 * Two grid column controllers, one for the class view and one for the item view of the same
 * report. Each override passes operId and cols straight to
 * BaseGridColumnCtrl.DealColumnsWithOperRights and adds nothing of its own. Every column change
 * for these grids therefore comes from the base class.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.GrantColumnCtrl.Rtm
{
    /// <summary>
    /// 查询订货计划_大类
    /// </summary>
    public class RptCKMLAnalysisClassGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Without this call, cols would reach the grid exactly as the caller passed it in.
            base.DealColumnsWithOperRights(operId, cols);
        }
    }


    /// <summary>
    /// 查询订货计划_商品
    /// </summary>
    public class RptCKMLAnalysisItemGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
        }
    }
}
