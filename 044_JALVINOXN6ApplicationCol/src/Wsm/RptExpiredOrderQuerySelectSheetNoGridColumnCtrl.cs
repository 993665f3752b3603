/*
 * Repurposes the first column whose field is order_status so that it shows supcust_no under the
 * caption 客户 with no formatter. The object already in the list is changed in place, and a list
 * without that field is left untouched.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 过期订单查询选择指定过期订单编码后的表格
    /// </summary>
    public class RptExpiredOrderQuerySelectSheetNoGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var order_status = cols.FirstOrDefault(e => e.field == "order_status");
            if (order_status != null)
            {
                order_status.field = "supcust_no";
                order_status.title = "客户";
                order_status.formatter = "";
            }
        }
    }
}
