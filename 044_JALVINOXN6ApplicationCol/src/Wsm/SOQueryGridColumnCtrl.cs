/*
 * Adjusts the sales-outbound query grid's column list for one operator. It builds a sortable,
 * right-aligned sheet_amt amount column, looks up the operator's price rights, calls ShowPrintNum
 * on the list, and appends the amount column only when those rights include AllRight or OrigRight.
 */
using System.Collections.Generic;

using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 销售出库查询业务控制器
    /// </summary>
    public class SOQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var colsaleamt = new t_sys_grid_column_setting()
            {
                flag = "SOQueryGrid",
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
            // A new OperGrantService is created on every call, and the rights list it returns is
            // only read through Contains.
            OperGrantService pricegrant = new OperGrantService();
            List<JALVINO.XN6.Domain.Admin.Contract.PriceGrantType> pricelist = pricegrant.GetPriceRights(operId);
            cols.ShowPrintNum("");
            // Both branches append the same object, so sheet_amt is added once when AllRight,
            // OrigRight or both are present. It is left out for an operator holding neither, for
            // example one with only SaleRight.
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
