/*
 * Appends the cost price and cost amount columns to the luggage summary grid when the operator
 * holds gross price or cost price rights, after the base class has handled cols.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptLuggageQuerySumGridColumnCtrl:BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据操作员权限调整列显示设置
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();
            // Cost price uses the price formatter and cost amount uses the amount formatter. Both
            // carry this grid's flag, at orderIndex 6 and 7.
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = "RptLuggageQuerySum", field = "cost_price", title = "成本价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = "RptLuggageQuerySum", field = "cost_amt", title = "成本金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };

           
            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            // The return after the gross branch keeps the two columns from being added again when
            // the operator also holds cost price.
            if (priceRights.Contains(PriceGrantType.GrossPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);

                return;
            }
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);
            }
        }
    }
}
