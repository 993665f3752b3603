/*
 * Adds the amount columns of the historical stock grid that the operator's price rights permit.
 * After the base class has processed the list, 13 column settings flagged "RptHistoricalStock" are
 * built. ViewAll appends all of them and returns. Otherwise Sale, Settle, Cost, Batch and Adjust
 * each append a separate group, and each column belongs to exactly one group (3, 6, 1, 1 and 2
 * columns). Holding every narrower right therefore gives the same set as ViewAll, in a different
 * order. No existing column is removed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Column controller for the historical stock grid; it overrides only the rights-based column
    /// step of BaseGridColumnCtrl.
    /// </summary>
    public class RptHistoricalStockGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Appends to cols in place after the base handling; an operator with none of the price
        /// rights checked here gets no amount columns from this method.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService grantService = new OperGrantService();
            // Opening cost amount; it is added under ViewAll or Settle, not Cost.
            t_sys_grid_column_setting init_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "init_amt",
                title = "期初成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",

            };
            // Opening sale-price amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting init_amt2col = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "init_amt2",
                title = "期初售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = "",

            };
            // Purchase amount; it is the only column added under Cost.
            t_sys_grid_column_setting pi_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "pi_amt",
                title = "采购金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",

            };
            // Wholesale amount; it is the only column added under Batch.
            t_sys_grid_column_setting so_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "so_amt",
                title = "批发金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",

            };
            // POS amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting pos_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "pos_amt",
                title = "pos金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",

            };
            // Sales cost; it is added under ViewAll or Settle.
            t_sys_grid_column_setting avg_cost_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",

            };
            // Transfer-in amount; it is added under ViewAll or Adjust, paired with transfer-out.
            t_sys_grid_column_setting mi_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "mi_amt",
                title = "调入金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",

            };
            t_sys_grid_column_setting mo_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "mo_amt",
                title = "调出金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",

            };
            // Closing amount at cost; it is added under ViewAll or Settle.
            t_sys_grid_column_setting settle_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "settle_amt",
                title = "结存金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };
            // Closing sale-price amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting settle_amt2col = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "settle_amt2",
                title = "结存售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
            };
            t_sys_grid_column_setting compute_settle_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "compute_settle_amt",
                title = "成本调整金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = "",
            };
            t_sys_grid_column_setting avg_profit_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "avg_profit_amt",
                title = "销售毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                operId = "",
            };
            // Tax-free closing amount; it is added under ViewAll or Settle.
            t_sys_grid_column_setting settle_amt_notaxcol = new t_sys_grid_column_setting()
            {
                flag = "RptHistoricalStock",
                field = "settle_amt_notax",
                title = "不含税结存金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = "",
            };
            // Rights are fetched once; the checks that follow are independent ifs, so the columns
            // from several rights accumulate.
            List<PriceGrantType> priceRights = grantService.GetPriceRights(operId);
            if (priceRights.Contains(PriceGrantType.ViewAll))
            {
                cols.Add(init_amtcol);
                cols.Add(init_amt2col);
                cols.Add(pi_amtcol);
                cols.Add(so_amtcol);
                cols.Add(pos_amtcol);
                cols.Add(avg_cost_amtcol);
                cols.Add(mi_amtcol);
                cols.Add(mo_amtcol);
                cols.Add(settle_amtcol);
                cols.Add(settle_amt2col);
                cols.Add(compute_settle_amtcol);
                cols.Add(avg_profit_amtcol);
                cols.Add(settle_amt_notaxcol);
                // Returning here keeps a ViewAll operator from reaching the narrower blocks, which
                // would append the same column objects a second time.
                return;
            }
            //售价追加
            if (priceRights.Contains(PriceGrantType.Sale))
            {
                cols.Add(init_amt2col);
                cols.Add(pos_amtcol);
                cols.Add(settle_amt2col);
            }
            // Settle brings every cost-based stock figure, including the opening cost amount. For
            // example, rights {Sale, Settle} yield 3 plus 6, or 9, columns, leaving out only
            // purchase, wholesale and the two transfer columns.
            if (priceRights.Contains(PriceGrantType.Settle))
            {
                cols.Add(init_amtcol);
                cols.Add(avg_cost_amtcol);
                cols.Add(settle_amtcol);
                cols.Add(compute_settle_amtcol);
                cols.Add(avg_profit_amtcol);
                cols.Add(settle_amt_notaxcol);
            }
            //采购追加
            if (priceRights.Contains(PriceGrantType.Cost))
            {
                // Cost alone reveals only the purchase amount; with rights {Cost, Adjust} the grid
                // gains pi_amt, mi_amt and mo_amt.
                cols.Add(pi_amtcol);
            }
            //批发追加
            if (priceRights.Contains(PriceGrantType.Batch))
            {
                cols.Add(so_amtcol);
            }
            //调拨追加
            if (priceRights.Contains(PriceGrantType.Adjust))
            {
                // Adjust adds transfer-in before transfer-out, so the two stay adjacent in list
                // order.
                cols.Add(mi_amtcol);
                cols.Add(mo_amtcol);
            }
        }
    }
}
