/*
 * Query-grid column controller that ignores operId and passes the column list to
 * ColomnsExtension.ShowPrintNum with an empty second argument.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Fim
{
    /// <summary>
    /// 出库单查询表格列控制器
    /// </summary>
    public class CPQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //只显示打印次数列
            ColomnsExtension.ShowPrintNum(cols, "");
        }
    }
}
