/*
 * Gives the YP grid the base column handling with nothing added. The override forwards operId and
 * cols to the base unchanged, so its result is exactly the base class's.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class YPGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols) {
            base.DealColumnsWithOperRights(operId, cols);
        }
    }
}
