/*
 * Appends the real_amt column of the RptReplenishTraceSum grid to the caller's list when the
 * operator may see prices. The rights come from OperGrantService. HavePriceRight or
 * HavePurchaseRight each lead to the column, and the else if means it is added only once.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 要货跟踪汇总表
    /// </summary>
    public class RptReplenishTraceSumColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colAmt = new t_sys_grid_column_setting()
            {
                flag = "RptReplenishTraceSum",
                field = "real_amt",
                title = "要货金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            
            OperGrantService opergrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            // With neither right, including with an empty rights list, no real_amt column is added
            // and cols keeps its existing entries.
            if(priceGrantTypes.Contains(PriceGrantType.HavePriceRight)) {//有查看成本价权限
                cols.Add(colAmt); 
            } else if(priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight)) {//有查看进价
                cols.Add(colAmt);
            }
        }
    }
}
