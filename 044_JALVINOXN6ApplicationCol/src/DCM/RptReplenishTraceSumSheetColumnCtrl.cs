/*
 * Appends the real_amt and sheet_amt columns of the RptReplenishTraceSumSheet grid to the caller's
 * list when the operator may see prices. OperGrantService supplies the operator's price rights.
 * HavePriceRight or HavePurchaseRight each add both columns in the same order, and the else if
 * adds them only once.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 要货跟踪汇总表单据
    /// </summary>
    public class RptReplenishTraceSumSheetColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colAmt = new t_sys_grid_column_setting()
            {
                flag = "RptReplenishTraceSumSheet",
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
                orderIndex = 14,
                operId = ""
            };

            // This is the only column here that sets editable, to an empty string. sheet_amt sits
            // at orderIndex 6, ahead of real_amt at 14.
            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting()
            {
                flag = "RptReplenishTraceSumSheet",
                field = "sheet_amt",
                title = "单据金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            };



            

            OperGrantService opergrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            // An operator with neither right, or with an empty rights list, gets neither column,
            // and cols is left as it was.
            if(priceGrantTypes.Contains(PriceGrantType.HavePriceRight)) {//有查看成本价权限
                cols.Add(colAmt);
                cols.Add(colSheetAmt);
            } else if(priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight)) {//有查看进价
                cols.Add(colAmt);
                cols.Add(colSheetAmt);
            }
        }
    }
}
