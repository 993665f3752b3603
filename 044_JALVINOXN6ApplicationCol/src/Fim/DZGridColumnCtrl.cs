/*
 * Column controller that receives an IOperGrantService through its constructor and keeps it in a
 * field. Its DealColumnsWithOperRights leaves the column list exactly as given.
 */
using JALVINO.XN6.Application.Col.CommonColumns;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Fim
{
    class DZGridColumnCtrl: IGridColumnCtrl
    {
        public DZGridColumnCtrl(IOperGrantService operGrantSrv)
        {
            _operGrantSrv = operGrantSrv;
        }

        IOperGrantService _operGrantSrv;
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {

        }

    }
}
