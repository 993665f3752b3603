/*
 * Adds the cost, sale and wholesale valuation columns of the item stock report to a grid
 * definition according to the operator's price rights. It builds three price/amount pairs that
 * share one flag and one sortable value, then fetches rights from OperGrantService. It appends all
 * six columns for ViewAllPrice; otherwise it appends one pair for each of SaleDiscountView,
 * CostPriceView and BaseDiscountView the operator holds. An operator with none of these rights
 * gets no new column.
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
    public class RptAItemStockQueryColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // flag and sortable are shared by all six settings below, so changing them here
            // changes every column. The six order indexes run from 13 to 18 in pair order: cost,
            // sale, wholesale.
            string flag = "RptAItemStockQuery";
            int orderIndex1 = 13;
            int orderIndex2 = 14;
            int orderIndex3 = 15;
            int orderIndex4 = 16;
            int orderIndex5 = 17;
            int orderIndex6 = 18;
            string sortable = "1";

            // cost_price and stock_amt form the cost pair (orderIndex 13 and 14) and are only ever
            // added together.
            t_sys_grid_column_setting cost_price = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "cost_price",
                title = "成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = sortable,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex1,
                operId = ""
            };
            t_sys_grid_column_setting stock_amt = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "stock_amt",
                title = "库存金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = sortable,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex2,
                operId = ""
            };
            // The sale and wholesale settings are narrower than the cost pair, with width 80
            // instead of 90.
            t_sys_grid_column_setting sale_price = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "sale_price",
                title = "售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = sortable,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex3,
                operId = ""
            };
            t_sys_grid_column_setting stock_sale = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "stock_sale",
                title = "售价金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = sortable,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex4,
                operId = ""
            };
            t_sys_grid_column_setting base_price = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "base_price",
                title = "批发价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = sortable,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex5,
                operId = ""
            };
            t_sys_grid_column_setting stock_base = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "stock_base",
                title = "批发金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = sortable,
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex6,
                operId = ""
            };

            // Rights are read only after every setting is built, so all six settings exist even
            // when none is added.
            OperGrantService operGrantService = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            List<PriceGrantType> rightLst = operGrantService.GetPriceRights(operId);
            // Under ViewAllPrice the pairs are added cost first, and the method returns before the
            // single-right checks, so no column is added twice.
            if (rightLst.Contains(PriceGrantType.ViewAllPrice))
            {
                cols.Add(cost_price);
                cols.Add(stock_amt);
                cols.Add(sale_price);
                cols.Add(stock_sale);
                cols.Add(base_price);
                cols.Add(stock_base);
                return;
            }

            // The single-right checks add pairs in sale, cost, wholesale order, which differs from
            // the ViewAllPrice order. For example, {CostPriceView, SaleDiscountView} appends
            // sale_price, stock_sale, cost_price, stock_amt, with orderIndex 15, 16, 13, 14.
            if (rightLst.Contains(PriceGrantType.SaleDiscountView))
            {
                cols.Add(sale_price);
                cols.Add(stock_sale);
            }

            // CostPriceView also governs the stock amount: without it, stock_amt is shown only
            // when ViewAllPrice is held.
            if (rightLst.Contains(PriceGrantType.CostPriceView))
            {
                cols.Add(cost_price);
                cols.Add(stock_amt);
            }

            // BaseDiscountView adds the wholesale price together with its stock value.
            if (rightLst.Contains(PriceGrantType.BaseDiscountView))
            {
                cols.Add(base_price);
                cols.Add(stock_base);
            }
        }
    }
}
