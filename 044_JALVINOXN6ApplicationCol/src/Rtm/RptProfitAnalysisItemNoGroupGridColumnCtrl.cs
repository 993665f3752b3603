/*
 * Appends price-dependent money and quantity columns to an item profit report grid.
 * DealColumnsWithOperRights runs the base handling, builds column definitions whose flag is copied
 * from cols[0], fetches the operator's price rights and adds the allowed columns to the caller's
 * list in place. Several of the money columns are marked sortable. Two stock columns at the end
 * depend only on system settings, not on rights. Because cols[0] is read, the list must not be
 * empty after the base call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Exceptions;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// Column handler whose only custom behaviour is the override below, which mutates the list
    /// passed in.
    /// </summary>
    public class RptProfitAnalysisItemNoGroupGridColumnCtrl : BaseGridColumnCtrl 
    {
        /// <summary>
        /// Created in the constructor. Read only by the two stock-column switches.
        /// </summary>
        private ISysSettingService _sysSetSrv;
        public RptProfitAnalysisItemNoGroupGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        /// <summary>
        /// List position follows the order of the Add calls below, not the orderIndex values
        /// carried on each column.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before any cols[0] read. An empty list at that point makes the indexer throw
            // ArgumentOutOfRangeException.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService opergrantsrv = new OperGrantService();
            // Every definition takes the flag of the first existing column and an empty operId.
            // All of them are built whether or not the rights allow them.
            t_sys_grid_column_setting saleprice = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_sale_price",
                title = "销售均价",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId=""
            };

            // Sale amount, sales cost, cost excluding tax, gross profit and stock quantity set
            // sortable to "1". The average-price, giveaway and stock amount columns leave it
            // empty.
            t_sys_grid_column_setting saleamt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "so_amt",
                title = "销售金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId=""
            };
            t_sys_grid_column_setting costprice = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_cost_price",
                title = "成本均价",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId=""
            };
            t_sys_grid_column_setting costamt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_cost_amt",
                title = "销售成本",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId=""
            };
            t_sys_grid_column_setting notax = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "not_cost_amt",
                title = "不含税成本",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId=""
            };

            // Gross profit and the profit without giveaways are the two columns marked editable.
            t_sys_grid_column_setting profit = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_profit_amt",
                title = "毛利",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId=""
            };

            // The giveaway quantity and amount go with the sale-price rights below.
            t_sys_grid_column_setting sendqty = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "send_qty",
                title = "赠送数量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId=""
            };
            t_sys_grid_column_setting sendamt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "send_amt",
                title = "赠送金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId=""
            };
            t_sys_grid_column_setting nosendprofit = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_notsend_profit_amt",
                title = "不含赠送的毛利",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId=""
            };
            t_sys_grid_column_setting sourcePrice = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "source_price",
                title = "参考原价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId=""
            };

            t_sys_grid_column_setting sourceAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "source_amt",
                title = "原价金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId=""
            };
            // Fetched once. Only membership is tested, so order and duplicates have no effect.
            List<PriceGrantType> rights = opergrantsrv.GetPriceRights(operId);

            // All adds nine columns. Example: an operator with both CanSee_SalePrice and
            // CanSee_CostPrice but not All gets 4 + 5 = 9 columns, the same set in a different
            // order. An operator with neither gets none.
            if (rights.Contains(PriceGrantType.All))
            {
                cols.Add(saleamt);
                cols.Add(costamt);
                cols.Add(profit);
                cols.Add(notax);
                cols.Add(nosendprofit);
                cols.Add(sendqty);
                cols.Add(sendamt);
                cols.Add(saleprice);
                cols.Add(costprice);
            }
            else
            {
                // Sale rights add the sale amount, the giveaway quantity and amount, and the
                // average sale price.
                if (rights.Contains(PriceGrantType.CanSee_SalePrice))
                {
                    cols.Add(saleamt);
                    cols.Add(sendqty);
                    cols.Add(sendamt);
                    cols.Add(saleprice);
                }
                // This check is independent of the sale branch. The two branches add disjoint
                // sets, so no column appears twice.
                if (rights.Contains(PriceGrantType.CanSee_CostPrice))
                {
                    cols.Add(costamt);
                    cols.Add(profit);
                    cols.Add(notax);
                    cols.Add(nosendprofit);
                    cols.Add(costprice);
                }
            }
            // Added only when the setting returns exactly "1", whatever the price rights are.
            // Unlike the stock amount column, this one is sortable.
            if (this._sysSetSrv.GetSystemValByVarId("rptprofit_stockqty","0",true)=="1")
            {
                t_sys_grid_column_setting stockQty = new t_sys_grid_column_setting()
                {
                    flag = cols[0].flag,
                    field = "stock_qty",
                    title = "当前库存",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 17,
                    operId=""
                };
                cols.Add(stockQty);
            }

            // Uses a separate setting, so stock quantity and stock amount can be switched on
            // independently.
            if (this._sysSetSrv.GetSystemValByVarId("rptprofit_stockamt","0",true)=="1")
            {
                t_sys_grid_column_setting stockAmt = new t_sys_grid_column_setting()
                {
                    flag = cols[0].flag,
                    field = "stock_amt",
                    title = "库存金额",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 18,
                    operId=""
                };
                cols.Add(stockAmt);
            }
            
        }
    }
}
