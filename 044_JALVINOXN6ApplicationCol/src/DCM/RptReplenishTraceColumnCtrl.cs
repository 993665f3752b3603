/*
 * Appends the sale_price column of the RptReplenishTrace grid to the caller's list when the
 * operator's rights allow it. OperGrantService supplies the rights. HavePriceRight or
 * HaveSalesRight each add the column, and the else if keeps it from being added twice.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 总部物流-要货订单跟踪报表(商品明细)
    /// </summary>
    public class RptReplenishTraceColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
            {
                flag = "RptReplenishTrace",
                field = "sale_price",
                title = "零售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };
            
            OperGrantService opergrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            // An operator with neither right, or with an empty rights list, gets no sale_price
            // column, and cols is never cleared.
            if(priceGrantTypes.Contains(PriceGrantType.HavePriceRight)) {//有查看成本价权限
                cols.Add(colSalePrice);
            } else if(priceGrantTypes.Contains(PriceGrantType.HaveSalesRight)) {//有查看零售价权限
                cols.Add(colSalePrice);
            }
        }
    }
}
