/*
 * Leaves the column list untouched: the handler body is empty, so no column is added or removed
 * for any operator.
 */
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;


namespace JALVINO.XN6.Application.Col.Stm
{
    public class PDQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            
        }
    }
}
