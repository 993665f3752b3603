/*
 * Appends the price-sensitive columns of an item-level profit analysis grid, based on the
 * operator's price rights. Every column takes its flag from cols[0], so the list must hold at
 * least one entry after the base call, or the indexer throws ArgumentOutOfRangeException. ALL adds
 * nine columns covering sales, cost, profit, untaxed cost, gifts and average prices. JINE adds
 * four sales-side columns, and LIRUN without ALL adds the five cost-side ones. The list is changed
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisWItemGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Created in the constructor; the method below creates its own OperGrantService on each
        /// call instead of holding one.
        /// </summary>
        ISysSettingService _sysSetSrv;
        /// <summary>
        /// Builds the settings service once for each controller instance.
        /// </summary>
        public RptProfitAnalysisWItemGridColumnCtrl()
        {
            this._sysSetSrv = new SysSettingService();
        }
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call runs before cols[0] is read, so it is the list as left by the base
            // class that must be non-empty.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService service = new OperGrantService();
            // The flag is read from an existing column before anything is added, so these columns
            // share the flag of whatever column comes first.
            t_sys_grid_column_setting avgSaleP = new t_sys_grid_column_setting()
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
                operId = ""
            };
            t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting()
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
                operId = ""
            };
            t_sys_grid_column_setting avgCostP = new t_sys_grid_column_setting()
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
                operId = ""
            };
            t_sys_grid_column_setting costAmt = new t_sys_grid_column_setting()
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
                operId = ""
            };
            // Part of the cost side: granted to ALL and to LIRUN, never to JINE alone.
            t_sys_grid_column_setting notTaxCost = new t_sys_grid_column_setting()
            {
                flag=cols[0].flag,
                field="not_cost_amt",
                title="不含税成本",
                width=100,
                align="right",
                halign="center",
                formatter="amount",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=17,
                operId=""
            };

            // The profit columns, this one and notSendProfitAmt, are the only ones here set
            // editable.
            t_sys_grid_column_setting profitAmt = new t_sys_grid_column_setting()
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
                operId = ""
            };

            // The quantity and amount of gifts belong to the sales side and are granted to both
            // ALL and JINE.
            t_sys_grid_column_setting sendQty = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "send_qty",
                title = "赠送数量",
                width =100,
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
                operId = ""
            };
            t_sys_grid_column_setting sendAmt = new t_sys_grid_column_setting()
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
                operId = ""
            };
            // Grouped with the cost-side columns, so it is shown only to operators holding ALL or
            // LIRUN.
            t_sys_grid_column_setting notSendProfitAmt = new t_sys_grid_column_setting()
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
                operId = ""
            };

            // Only Contains checks are made on the list, so order and repeats do not matter.
            List<PriceGrantType> priceRightsList = service.GetPriceRights(operId);
            // ALL appends all nine columns, and the else-if below means JINE is then ignored.
            if (priceRightsList.Contains(PriceGrantType.ALL))
            {
                cols.Add(saleAmt);
                cols.Add(costAmt);
                cols.Add(profitAmt);
                cols.Add(notTaxCost);
                cols.Add(notSendProfitAmt);
                cols.Add(sendQty);
                cols.Add(sendAmt);
                cols.Add(avgSaleP);
                cols.Add(avgCostP);
            }
            else if (priceRightsList.Contains(PriceGrantType.JINE))
            {
                // JINE gets the sales-side four only, with no cost or profit values.
                cols.Add(saleAmt);
                cols.Add(sendQty);
                cols.Add(sendAmt);
                cols.Add(avgSaleP);
            }
            // Example: {JINE, LIRUN} adds the four JINE columns and then these five. That is the
            // same nine columns as ALL, only appended in a different order. {LIRUN} alone adds
            // just these five.
            if (priceRightsList.Contains(PriceGrantType.LIRUN) && !priceRightsList.Contains(PriceGrantType.ALL))
            {
                cols.Add(costAmt);
                cols.Add(profitAmt);
                cols.Add(notTaxCost);
                cols.Add(notSendProfitAmt);
                cols.Add(avgCostP);
            }
        }
    }
}
