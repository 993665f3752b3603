/*
 * Extends an item-level profit report grid with money and quantity columns, chosen by the
 * operator's price rights and by two system settings. The constructor creates a settings service
 * for each instance. DealColumnsWithOperRights first runs the base handling, then builds eleven
 * column definitions, fetches the operator's price rights and appends the columns those rights
 * allow to the caller's list in place. Two settings lookups after that can add stock quantity and
 * stock amount columns whatever the rights are. Every new column copies flag from cols[0], so the
 * list must still hold at least one entry after the base call.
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
    /// Column handler for the item profit report. Its only custom behaviour is the override below,
    /// which changes the list it is given instead of returning a new one.
    /// </summary>
    public class RptProfitAnalysisItemGridColumnCtrl : BaseGridColumnCtrl 
    {
        /// <summary>
        /// Read only by the two stock-column switches at the end of DealColumnsWithOperRights.
        /// </summary>
        private ISysSettingService _sysSetSrv;
        public RptProfitAnalysisItemGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        /// <summary>
        /// Columns are appended in the order of the Add calls. That order does not follow the
        /// orderIndex values set on each column, which run from 13 to 25 here.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This call must come first, because every cols[0] read below sees the list as the
            // base call leaves it. If that list is empty, cols[0] throws
            // ArgumentOutOfRangeException.
            base.DealColumnsWithOperRights(operId, cols);

            // Used only for the GetPriceRights lookup below.
            OperGrantService opergrantsrv = new OperGrantService();
            // All eleven candidate columns are built before the rights are known. Each takes the
            // flag of the first existing column and an empty operId, and each is added at most
            // once.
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
                sortable = "",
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
                sortable = "",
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
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId=""
            };

            // The gross profit column and the profit column without giveaways are the only columns
            // in this method with editable set to "1".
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
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId=""
            };

            // The giveaway quantity and amount columns go with the sale-price rights below, not
            // with the cost rights.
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
            // The reference original price column uses the amount formatter, while the two
            // average-price columns use price.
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
            // Rights are fetched once and tested only with Contains, so their order and any
            // duplicates in the list do not matter.
            List<PriceGrantType> rights = opergrantsrv.GetPriceRights(operId);

            // All adds every column and skips the separate checks. Example: an operator with
            // CanSee_SalePrice and CanSee_CostPrice but not All gets 6 + 5 = 11 columns, the same
            // set as with All but in a different list order. An operator with neither right gets
            // none of them.
            if (rights.Contains(PriceGrantType.All))
            {
                cols.Add(saleamt);
                cols.Add(costamt);
                cols.Add(profit);
                cols.Add(notax);
                cols.Add(sourcePrice);
                cols.Add(sourceAmt);
                cols.Add(nosendprofit);
                cols.Add(sendqty);
                cols.Add(sendamt);
                cols.Add(saleprice);
                cols.Add(costprice);
            }
            else
            {
                if (rights.Contains(PriceGrantType.CanSee_SalePrice))
                {
                    cols.Add(saleamt);
                    cols.Add(sourcePrice);
                    cols.Add(sourceAmt);
                    cols.Add(sendqty);
                    cols.Add(sendamt);
                    cols.Add(saleprice);
                }
                // This check does not depend on the sale branch, so both branches can add columns.
                // Their columns do not overlap, so nothing is added twice.
                if (rights.Contains(PriceGrantType.CanSee_CostPrice))
                {
                    cols.Add(costamt);
                    cols.Add(profit);
                    cols.Add(notax);
                    cols.Add(nosendprofit);
                    cols.Add(costprice);
                }
            }
            // The stock quantity column is added only when the setting returns exactly "1"; any
            // other value leaves it out. The check sits outside the rights branches, so it applies
            // even to an operator with no price rights.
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
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 17,
                    operId=""
                };
                cols.Add(stockQty);
            }
            // The stock amount column follows the same pattern under its own setting. The two
            // switches are independent, so either column, both or neither may be added.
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
