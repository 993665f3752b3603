/*
 * Adjusts the sales order query grid (flag SSQueryGrid) for one operator. It builds a sortable
 * sheet_amt amount column, reads the operator's price rights, calls ShowPrintNum on the list, and
 * then appends the amount column only for holders of AllRight or OrigRight.
 */
using System.Collections.Generic;

using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 销售开单查询列控制的列定制实现类
    /// </summary>
    public class SSQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting colsaleamt = new t_sys_grid_column_setting()
            {
                flag = "SSQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = "",
            };
            OperGrantService pricegrant = new OperGrantService();
            List<JALVINO.XN6.Domain.Admin.Contract.PriceGrantType> pricelist = pricegrant.GetPriceRights(operId);
            // ShowPrintNum is called on every request, before the rights check and regardless of
            // its outcome.
            cols.ShowPrintNum("");
            // Both branches add the same object, so sheet_amt appears once with AllRight,
            // OrigRight or both. An operator with only SaleRight or VipRight does not get it.
            if (pricelist.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.AllRight))
            {
                cols.Add(colsaleamt);
            }
            else if (pricelist.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.OrigRight))
            {
                cols.Add(colsaleamt);
            }
        }
    }
}
