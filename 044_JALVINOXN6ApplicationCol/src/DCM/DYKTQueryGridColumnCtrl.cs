/*
 * Adds the sheet-amount column to the DYKTQueryGrid list when the operator's price rights allow
 * it. One setting object is built up front. The operator's rights are fetched, and the object is
 * appended only if PricePanel or InPrice is present. Nothing else in the list is changed.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 单据查询KT列
    /// </summary>
    public class DYKTQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //单据金额
            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting
            {
                flag = "DYKTQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "amount",
                sortable = "1",
                isPrint = "1",
                orderIndex = 4,
                editor = "",
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };
            //操作员机构的权限
            OperGrantService opS = new OperGrantService();
            // The rights are read once. The two branches below append the same object, so
            // sheet_amt is added at most once per call.
            List<PriceGrantType> prices = opS.GetPriceRights(operId);
            //进价权限 单据金额列显示
            if (prices.Contains(PriceGrantType.PricePanel))
            {
                cols.Add(colSheetAmt);
            }
            //进货价权限 单据金额列显示
            else if (prices.Contains(PriceGrantType.InPrice))
            {
                // InPrice on its own is enough here. The DY query grid also requires SubAmt.
                cols.Add(colSheetAmt);
            }
        }
    }
}
