/*
 * Adjusts, in place, the monthly purchase-sales-inventory analysis grid columns to the operator's
 * price rights, after BaseGridColumnCtrl's own handling has run on the same list. It builds
 * thirteen amount columns, reads a report flag from the first column in cols, and asks
 * OperGrantService for the operator's price rights. SalePrice appends the whole set, trimmed by
 * flag, and returns. Otherwise RetailPrice, CostPrice, TradePrice and PurchPrice each add their
 * own columns, and lacking CostPrice removes the kb_sale_amt column. The flag decides two columns:
 * tax-exclusive purchase needs RptMonthJXCAnalysis or RptMonthJXCItemSumAnalysis, and
 * RptMonthJXCAnalysisGroup never gets tax-exclusive sales cost.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 月度进销存分析 列控制类
    /// </summary>
    public class RptMonthJXCAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// The base call runs first, so the flag read and the kb_sale_amt removal below see the
        /// list as the base class left it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            //根据操作员获取用户权限
            OperGrantService srv = new OperGrantService();

            // 获取要动态添加的列
            t_sys_grid_column_setting colSo = new t_sys_grid_column_setting
            {
                field = "so_amt",
                title = "批发金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = "",
            };

            // Sales cost, field avg_cost_amt, added under SalePrice or CostPrice.
            t_sys_grid_column_setting colSaleCost = new t_sys_grid_column_setting
            {
                field = "avg_cost_amt",
                title = "销售成本",
                width = 80,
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

            t_sys_grid_column_setting colInitCost = new t_sys_grid_column_setting
            {
                field = "init_amt",
                title = "期初成本金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };

            // Purchase amount pi_amt comes with SalePrice or PurchPrice.
            t_sys_grid_column_setting colPiAmt = new t_sys_grid_column_setting
            {
                field = "pi_amt",
                title = "采购金额",
                width = 80,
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

            // POS amount is the only column RetailPrice grants here.
            t_sys_grid_column_setting colPosAmt = new t_sys_grid_column_setting
            {
                field = "pos_amt",
                title = "pos金额",
                width = 80,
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

            // Cost adjustment amount belongs to the CostPrice columns; both it and oo_amt are also
            // part of the SalePrice set.
            t_sys_grid_column_setting colCostChangeAmt = new t_sys_grid_column_setting
            {
                field = "cost_change_amt",
                title = "成本调整金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = "",
            };

            t_sys_grid_column_setting colOoAmt = new t_sys_grid_column_setting
            {
                field = "oo_amt",
                title = "其它金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = "",
            };

            // Tax-exclusive purchase amount is the only column here that sets a flag value; it is
            // appended only for the two flags checked below.
            t_sys_grid_column_setting colPiNottaxAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCAnalysis",
                field = "pi_nottax_amt",
                title = "不含税采购金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 38,
                operId = "",
            };

            t_sys_grid_column_setting colMoCostAmt = new t_sys_grid_column_setting
            {
                field = "mo_cost_amt",
                title = "调出成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = "",
            };

            t_sys_grid_column_setting colMiCostAmt = new t_sys_grid_column_setting
            {
                field = "mi_cost_amt",
                title = "调入成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = "",
            };

            t_sys_grid_column_setting colOoCostAmt = new t_sys_grid_column_setting
            {
                field = "oo_cost_amt",
                title = "其他成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 41,
                operId = "",
            };

            // Gross profit, field avg_profit_amt, orderIndex 35; it comes with SalePrice or
            // CostPrice, in both cases just before tax-exclusive sales cost.
            t_sys_grid_column_setting profit = new t_sys_grid_column_setting
            {
                field = "avg_profit_amt",
                title = "销售毛利",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 35,
                editable="",
                operId = "",
            };

            // Tax-exclusive sales cost, width 120, orderIndex 42; it needs a non-empty flag other
            // than RptMonthJXCAnalysisGroup.
            t_sys_grid_column_setting colSaleCostTax = new t_sys_grid_column_setting
            {
                field = "avg_cost_amt_notax",
                title = "不含税销售成本",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 42,
                editable = "",
                operId = "",
            };

            // The report flag is taken from the first column and trimmed, so cols must hold at
            // least one element or the indexer throws ArgumentOutOfRangeException; a null or empty
            // flag becomes an empty string, which fails both flag tests below.
            string flag = !String.IsNullOrEmpty(cols[0].flag) ? cols[0].flag.Trim() : "";

            //根据操作员获取操作权限
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);

            // SalePrice appends everything the flag allows and returns, so kb_sale_amt is kept and
            // no right below can append a second copy.
            if (priceRights.Contains(PriceGrantType.SalePrice))
            {
                cols.Add(colSo);
                cols.Add(colInitCost);
                cols.Add(colPiAmt);
                cols.Add(colSaleCost);
                cols.Add(colMoCostAmt);
                cols.Add(colMiCostAmt);
                cols.Add(colOoCostAmt);
                cols.Add(colPosAmt);
                cols.Add(colOoAmt);
                cols.Add(colCostChangeAmt);
                //进销存分析表才有含税未税
                if (!string.IsNullOrEmpty(flag))
                {
                    // String == compares the trimmed flag exactly and case-sensitively.
                    if (flag == "RptMonthJXCAnalysis" || flag == "RptMonthJXCItemSumAnalysis")
                    {
                        cols.Add(colPiNottaxAmt);
                    }
                }
                // Worked counts for this branch: flag RptMonthJXCAnalysis or
                // RptMonthJXCItemSumAnalysis appends 13 columns, any other non-empty flag 12, and
                // RptMonthJXCAnalysisGroup or an empty flag 11.
                cols.Add(profit);
                if (!string.IsNullOrEmpty(flag) && flag != "RptMonthJXCAnalysisGroup")
                {
                    cols.Add(colSaleCostTax);
                }
                return;
            }

            // From here the rights add up independently; for example, RetailPrice with TradePrice
            // appends pos_amt and so_amt.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {
                cols.Add(colPosAmt);
            }


            // CostPrice brings the seven cost and adjustment columns plus profit, and
            // tax-exclusive sales cost under the same flag rule as above.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(colOoAmt);
                cols.Add(colCostChangeAmt);
                cols.Add(colSaleCost);
                cols.Add(colMoCostAmt);
                cols.Add(colMiCostAmt);
                cols.Add(colOoCostAmt);
                cols.Add(colInitCost);
                cols.Add(profit);
                if (!string.IsNullOrEmpty(flag) && flag != "RptMonthJXCAnalysisGroup")
                {
                    cols.Add(colSaleCostTax);
                }
            }
            else
            {
                // Without CostPrice the kb_sale_amt column is taken out; Find returns the first
                // match or null, so at most one such column is removed and a missing one is
                // skipped.
                t_sys_grid_column_setting column = cols.Find(c => c.field == "kb_sale_amt");
                if (column != null)
                {
                    cols.Remove(column);
                }
            }

            // Wholesale amount so_amt needs TradePrice.
            if (priceRights.Contains(PriceGrantType.TradePrice))
            {
                cols.Add(colSo);
            }
            // PurchPrice adds pi_amt and, for the two flags, pi_nottax_amt; for example, CostPrice
            // plus PurchPrice with flag RptMonthJXCAnalysis appends eleven columns and keeps
            // kb_sale_amt.
            if (priceRights.Contains(PriceGrantType.PurchPrice))
            {
                cols.Add(colPiAmt);
                //进销存分析表才有含税未税
                if (!string.IsNullOrEmpty(flag))
                {
                    if (flag == "RptMonthJXCAnalysis" || flag == "RptMonthJXCItemSumAnalysis")
                    {
                        cols.Add(colPiNottaxAmt);
                    }
                }
            }
        }
    }
}
