/*
 * Adjusts, in place, the grouped monthly purchase-sales-inventory analysis grid to the operator's
 * price rights, after BaseGridColumnCtrl has handled the list. It builds eleven amount columns,
 * all with sortable set to 0, and asks OperGrantService for the operator's price rights. SalePrice
 * appends all eleven and returns. Otherwise RetailPrice, CostPrice, TradePrice and PurchPrice add
 * their own columns, and without CostPrice the kb_sale_amt column is removed. Unlike the ungrouped
 * analysis control, no flag is read, so tax-exclusive purchase needs no report check, and no
 * profit or tax-exclusive sales cost column is built.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    ///<summary>
    ///月度进销存分析 列控制类
    ///</summary>
    public class RptMonthJXCAnalysisGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols is changed in place; appended columns go after the existing ones regardless of
        /// their orderIndex.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling applies to the list before any price column is appended or
            // kb_sale_amt is removed.
            base.DealColumnsWithOperRights(operId, cols);
            //根据操作员获取用户权限
            JALVINO.XN6.Domain.Admin.Implement.OperGrantService srv = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();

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
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = "",
            };

            // Sales cost avg_cost_amt comes with SalePrice or CostPrice.
            t_sys_grid_column_setting colSaleCost = new t_sys_grid_column_setting
            {
                field = "avg_cost_amt",
                title = "销售成本",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
            };

            // Opening cost has orderIndex 16, the lowest among these columns.
            t_sys_grid_column_setting colInitCost = new t_sys_grid_column_setting
            {
                field = "init_amt",
                title = "期初成本金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };

            t_sys_grid_column_setting colPiAmt = new t_sys_grid_column_setting
            {
                field = "pi_amt",
                title = "采购金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",
            };

            // pos_amt is the only column RetailPrice grants.
            t_sys_grid_column_setting colPosAmt = new t_sys_grid_column_setting
            {
                field = "pos_amt",
                title = "pos金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };

            // oo_amt and cost_change_amt are CostPrice columns that also come with SalePrice.
            t_sys_grid_column_setting colCostChangeAmt = new t_sys_grid_column_setting
            {
                field = "cost_change_amt",
                title = "成本调整金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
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
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = "",
            };

            // Tax-exclusive purchase amount carries no flag here and is appended in every branch
            // that appends pi_amt.
            t_sys_grid_column_setting colPiNottaxAmt = new t_sys_grid_column_setting
            {
                field = "pi_nottax_amt",
                title = "不含税采购金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 38,
                operId = "",
            };

            // The transfer-out, transfer-in and other cost columns use width 100 and orderIndex 39
            // to 41.
            t_sys_grid_column_setting colMoCostAmt = new t_sys_grid_column_setting
            {
                field = "mo_cost_amt",
                title = "调出成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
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
                sortable = "0",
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
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 41,
                operId = "",
            };

            //根据操作员获取操作权限
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);

            // SalePrice appends all eleven and returns, so kb_sale_amt stays and the additive
            // checks below cannot append duplicates.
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
                cols.Add(colPiNottaxAmt);
                return;
            }

            // Without SalePrice the rights combine; RetailPrice alone appends only pos_amt.
            if (priceRights.Contains(PriceGrantType.RetailPrice))
            {
                cols.Add(colPosAmt);
            }

            // CostPrice appends seven columns: other amount, cost adjustment, sales cost, the
            // transfer-out, transfer-in and other cost columns, and opening cost.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(colOoAmt);
                cols.Add(colCostChangeAmt);
                cols.Add(colSaleCost);
                cols.Add(colMoCostAmt);
                cols.Add(colMiCostAmt);
                cols.Add(colOoCostAmt);
                cols.Add(colInitCost);
            }
            else
            {
                // Lacking CostPrice hides kb_sale_amt; Find returns the first matching column or
                // null, so at most one is removed and a missing one is skipped.
                t_sys_grid_column_setting column = cols.Find(c => c.field == "kb_sale_amt");
                if (column != null)
                {
                    cols.Remove(column);
                }
            }

            // TradePrice adds wholesale amount so_amt.
            if (priceRights.Contains(PriceGrantType.TradePrice))
            {
                cols.Add(colSo);
            }
            // PurchPrice adds both purchase columns; for example, TradePrice plus PurchPrice
            // appends three columns and removes kb_sale_amt if it is present.
            if (priceRights.Contains(PriceGrantType.PurchPrice))
            {
                cols.Add(colPiAmt);
                // Appended without any report check, whereas in the ungrouped analysis control
                // this column depends on the flag.
                cols.Add(colPiNottaxAmt);
            }
        }
    }
}
