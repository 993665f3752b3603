/*
 * Adds the price and amount columns of the item sale report to a grid definition, choosing them by
 * the operator's price rights. Six column settings are built up front: three price/amount pairs
 * (sale, source and in-price) with orderIndex 8 to 13. Rights are then fetched from
 * OperGrantService and the matching pairs are appended to the caller's list. ViewAllPrice adds all
 * six and returns, SaleDiscountView adds the sale and source pairs, and InPriceView adds the
 * in-price pair; with none of these, nothing is added.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Bas
{
    public class RptAItemSaleQueryColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each setting is built on every call, even when the rights exclude it. All use flag
            // "RptAItemSaleQuery", width 90 and right alignment, and all are visible and
            // printable; they differ only in field, title, formatter and orderIndex.
            t_sys_grid_column_setting price = new t_sys_grid_column_setting()
            {
                flag = "RptAItemSaleQuery",
                field = "sale_price",
                title = "销售价格",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting amount = new t_sys_grid_column_setting()
            {
                flag = "RptAItemSaleQuery",
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting price1 = new t_sys_grid_column_setting()
            {
                flag = "RptAItemSaleQuery",
                field = "source_price",
                title = "原价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            t_sys_grid_column_setting amount1 = new t_sys_grid_column_setting()
            {
                flag = "RptAItemSaleQuery",
                field = "source_amt",
                title = "原价金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting price2 = new t_sys_grid_column_setting()
            {
                flag = "RptAItemSaleQuery",
                field = "in_price",
                title = "进价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting amount2 = new t_sys_grid_column_setting()
            {
                flag = "RptAItemSaleQuery",
                field = "in_amt",
                title = "进价金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            // A new service is created per call and the instance is not kept.
            OperGrantService operGrantService = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            List<PriceGrantType> rightLst = operGrantService.GetPriceRights(operId);
            // ViewAllPrice outweighs the finer rights, and the early return stops the two checks
            // below from adding the same objects a second time.
            if (rightLst.Contains(PriceGrantType.ViewAllPrice))
            {
                cols.Add(price);
                cols.Add(amount);
                cols.Add(price1);
                cols.Add(amount1);
                cols.Add(price2);
                cols.Add(amount2);
                return;
            }

            // SaleDiscountView grants both the sale pair and the source price pair. For example,
            // rights {SaleDiscountView, InPriceView} append all six columns, in the same order as
            // ViewAllPrice.
            if (rightLst.Contains(PriceGrantType.SaleDiscountView))
            {
                cols.Add(price);
                cols.Add(amount);
                cols.Add(price1);
                cols.Add(amount1);
            }

            // This check is independent of the sale right, so InPriceView alone yields just
            // in_price and in_amt, with orderIndex 12 and 13.
            if (rightLst.Contains(PriceGrantType.InPriceView))
            {
                cols.Add(price2);
                cols.Add(amount2);
            }
        }
    }
}
