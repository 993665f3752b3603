/*
 * Appends a sale_price column, tagged with flag "RptReplenishTrace", to the caller's list when the
 * operator may see retail prices. The operator's rights come from OperGrantService. HavePriceRight
 * or HaveSalesRight each add the column, and the else if adds it at most once.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 要货跟踪缺货统计表
    /// </summary>
    public class RptReplenishTraceShortColumnCtrl : IGridColumnCtrl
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
            // Without either right, including with an empty rights list, cols is left unchanged.
            if(priceGrantTypes.Contains(PriceGrantType.HavePriceRight)) {//有查看成本价权限
                cols.Add(colSalePrice);
            } else if(priceGrantTypes.Contains(PriceGrantType.HaveSalesRight)) {//有查看零售价权限
                cols.Add(colSalePrice);
            }
        }
    }
}
