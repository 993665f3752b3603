/*
 * Leaves the column list unchanged for every operator, because the method body is empty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.WeiXin
{
    public class RptSaleAnalysisBranchWeixinColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
        }
    }
}
