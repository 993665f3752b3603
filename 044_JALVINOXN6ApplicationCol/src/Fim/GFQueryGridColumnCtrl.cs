/*
 * Query-grid column controller whose DealColumnsWithOperRights leaves the column list unchanged
 * for every operator.
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Fim
{
    /// <summary>
    /// 购进单查询表格列控制器
    /// </summary>
    public class GFQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
        }
    }
}
