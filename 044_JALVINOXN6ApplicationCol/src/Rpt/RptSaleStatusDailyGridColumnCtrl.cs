/*
 * Appends the price-sensitive amount columns of the daily sale-status report grid to a column
 * list, choosing them from the given operator's price rights. The override lets the base class
 * handle the list first, then builds five column settings, asks OperGrantService for the
 * operator's PriceGrantType list, and appends only the columns each right unlocks. A Max right
 * appends all five and stops. Otherwise four rights are tested one by one, so rights held together
 * combine their columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;


using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using System.Collections;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptSaleStatusDailyGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// The base call runs before anything is appended. The five settings are built on every
        /// call but reach cols only when a matching right is found, so an operator with no price
        /// rights gets none of them.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // Of the five columns, this is the only one that sets sortable to "1" and checkbox to
            // "0"; the other four leave both empty. Its width of 150 and orderIndex of 3 also
            // differ from the rest.
            var pi_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleStatusDaily",
                field = "pi_amt",
                title = "采购金额",
                width = 150,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };
            var so_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleStatusDaily",
                field = "so_amt",
                title = "批发金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            var pos_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleStatusDaily",
                field = "pos_amt",
                title = "零售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            var sale_sum = new t_sys_grid_column_setting()
            {
                flag = "RptSaleStatusDaily",
                field = "sale_sum",
                title = "销售合计",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            // The variable is named gross_profit, but the column binds to the field
            // avg_profit_amt.
            var gross_profit = new t_sys_grid_column_setting()
            {
                flag = "RptSaleStatusDaily",
                field = "avg_profit_amt",
                title = "毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };

            OperGrantService operGrantService = new OperGrantService();
            IList<PriceGrantType> list = operGrantService.GetPriceRights(operId);

            // Max yields the same five columns, in the same order, as holding PurchasePrice,
            // CostPrice, StdPrice and Cost together.
            if (list.Contains(PriceGrantType.Max))
            {
                cols.Add(pi_amt);
                cols.Add(so_amt);
                cols.Add(pos_amt);
                cols.Add(sale_sum);
                cols.Add(gross_profit);
                // This return stops a list holding both Max and, for example, PurchasePrice from
                // passing the later checks and appending pi_amt a second time.
                return;
            }

            // Without Max, each check stands alone. For example, rights {CostPrice, Cost} append
            // so_amt and then gross_profit, and nothing else.
            if (list.Contains(PriceGrantType.PurchasePrice))
            {
                cols.Add(pi_amt);
            }

            if (list.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(so_amt);
            }

            // StdPrice unlocks two columns at once, pos_amt followed by sale_sum.
            if (list.Contains(PriceGrantType.StdPrice))
            {
                cols.Add(pos_amt);
                cols.Add(sale_sum);
            }

            if (list.Contains(PriceGrantType.Cost))
            {
                cols.Add(gross_profit);
            }
        }
    }
}
