/*
 * Appends two amount columns for the RptDOSheetTraceState grid to the caller's column list, but
 * only when the operator's price rights allow it. Both column settings are built first.
 * OperGrantService then supplies the operator's rights, and the method adds to cols in place. It
 * returns nothing and never removes existing entries.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 调出出库确认统计表
    /// </summary>
    public class RptDOSheetTraceStateColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// An operator with HavePriceRight or HavePurchaseRight gets sheet_amt and then
        /// di_sheet_amt appended. Any other set of rights, including an empty list, leaves cols
        /// unchanged.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colMoSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDOSheetTraceState",
                field = "sheet_amt",
                title = "出库单据金额",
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
                orderIndex = 9
                ,
                operId = ""
            };


            t_sys_grid_column_setting colMiSaleTotal = new t_sys_grid_column_setting()
            {
                flag = "RptDOSheetTraceState",
                field = "di_sheet_amt",
                title = "收货金额",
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
                orderIndex = 11
                ,
                operId = ""
            };

           

            OperGrantService opergrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = opergrantService.GetPriceRights(operId);
            if(priceGrantTypes.Contains(PriceGrantType.HavePriceRight)) {//有查看售价权限
                cols.Add(colMoSaleTotal);
                cols.Add(colMiSaleTotal);
                // Returning here skips the purchase-right check, so an operator holding both
                // rights still gets each column only once.
                return;
            } else if(priceGrantTypes.Contains(PriceGrantType.HavePurchaseRight)) {//有查看进价
                cols.Add(colMoSaleTotal);
                cols.Add(colMiSaleTotal);
            }
        }
    }
}
