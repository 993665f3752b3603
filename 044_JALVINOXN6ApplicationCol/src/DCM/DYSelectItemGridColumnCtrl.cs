/*
 * Adds price and stock columns to the SelectItemGrid item picker according to the operator's
 * rights. A single OperGrantService instance answers three queries: price rights, stock right and
 * target-stock right. Each answer controls its own columns. The price columns are appended first,
 * then stock, then target stock.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 商品定位选择判断列
    /// </summary>
    public class DYSelectItemGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        ///  根据机构权限处理列(用于动态追加列)
        /// </summary>
        /// <param name="operId">登录分店号</param>
        /// <param name="cols">默认列头集合</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The same service instance is reused for the HasStockRight and HasOtherStockRight
            // calls further down.
            OperGrantService s = new OperGrantService();
            List<PriceGrantType> prices = s.GetPriceRights(operId);
            t_sys_grid_column_setting colInprice = new t_sys_grid_column_setting
            {
                flag = "SelectItemGrid",
                field = "price",
                title = "进货价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                sortable = "1",
                isPrint = "1",
                orderIndex = 3,
                editor = "",
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };
            t_sys_grid_column_setting colSaleprice = new t_sys_grid_column_setting
            {
                flag = "SelectItemGrid",
                field = "sale_price",
                title = "零售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                sortable = "1",
                isPrint = "1",
                orderIndex = 5,
                editor = "",
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };
            // PricePanel appends both price columns at once. Without it, InPrice and SalePanel are
            // checked separately. For example, {SalePanel} appends only sale_price.
            if (prices.Contains(PriceGrantType.PricePanel))
            {
                cols.Add(colInprice);
                cols.Add(colSaleprice);
            }
            else
            {
                // The nested checks are independent, so an operator with both InPrice and
                // SalePanel also gets both columns, in the order in-price then sale price.
                if (prices.Contains(PriceGrantType.InPrice))
                {
                    cols.Add(colInprice);
                }
                if (prices.Contains(PriceGrantType.SalePanel))
                {
                    cols.Add(colSaleprice);
                }
            }
            // The stock column uses orderIndex 4, between the in-price column (3) and the
            // sale-price column (5).
            t_sys_grid_column_setting colStock = new t_sys_grid_column_setting
            {
                flag = "SelectItemGrid",
                field = "stock_qty",
                title = "库存",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "qty",
                sortable = "1",
                isPrint = "1",
                orderIndex = 4,
                editor = "",
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };
            // The stock column is appended only when HasStockRight returns true.
            bool ss = s.HasStockRight(operId);
            if (ss == true)
            {
                cols.Add(colStock);
            }
            // other_stock also uses orderIndex 5, the same value as sale_price.
            t_sys_grid_column_setting colOtherStock = new t_sys_grid_column_setting
            {
                flag = "SelectItemGrid",
                field = "other_stock",
                title = "目标库存",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "qty",
                sortable = "1",
                isPrint = "1",
                orderIndex = 5,
                editor = "",
                hidden = "0",
                checkbox = "",
                styler = "",
                operId = ""
            };
            // Target stock has its own right check, separate from the stock right above. An
            // operator can therefore see either stock column without the other.
            bool otherStock = s.HasOtherStockRight(operId);
            if (otherStock)
            {
                cols.Add(colOtherStock);
            }

        }
    }
}
