/*
 * Adds amount, cost and profit columns to the grid column list of the monthly brand analysis
 * report, based on the operator's price rights. The base rights handling runs on the list first.
 * The method then builds twelve column settings and asks OperGrantService for the operator's price
 * grants. AllRights appends all twelve and stops. Otherwise each grant appends its own subset, so
 * several grants give their union. Lacking CostPriceNoTax also removes an existing kb_sale_amt
 * column. The caller's list is changed in place and nothing is returned.
 */
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Only the rights step of BaseGridColumnCtrl is overridden. The column objects are built anew
    /// on every call, so two calls never append the same instance.
    /// </summary>
    public class RptMonthJXCBrandAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols is edited in place and must be non-null, since Add, Find and Remove are called on
        /// it. The base call comes first, so whatever it leaves in the list is what the kb_sale_amt
        /// lookup below searches.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrant = new OperGrantService();
            

            // Every column built here shares the same display settings: right-aligned cells, a
            // centered header, the amount formatter, and sortable, visible and printable flags
            // stored as the strings "1" and "0". The columns differ only in field, title, width
            // and orderIndex.
            t_sys_grid_column_setting inAmtColumn = new t_sys_grid_column_setting()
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
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting costColumn = new t_sys_grid_column_setting()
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
                orderIndex = 15,
                operId = ""
            };
            // orderIndex values do not follow declaration or append order: init_amt 7, pi_amt 10,
            // so_amt 12, pos_amt 14, avg_cost_amt 15, avg_cost_amt_notax 16, oo_amt 21,
            // cost_change_amt 25, avg_profit_amt 36, then mo_cost_amt, mi_cost_amt and oo_cost_amt
            // at 37 to 39.
            t_sys_grid_column_setting inCostColumn = new t_sys_grid_column_setting()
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
                orderIndex = 7,
                operId = ""
            };
            t_sys_grid_column_setting pruAmtColumn = new t_sys_grid_column_setting()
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
                orderIndex = 10,
                operId = ""
            };
            t_sys_grid_column_setting posAmt = new t_sys_grid_column_setting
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
                orderIndex = 14,
                operId = ""
            };
            t_sys_grid_column_setting adjCost = new t_sys_grid_column_setting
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
                orderIndex = 25,
                operId = ""
            };
            t_sys_grid_column_setting otherAmt = new t_sys_grid_column_setting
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
                orderIndex = 21,
                operId = ""
            };
            // mo_cost_amt, mi_cost_amt and oo_cost_amt use width 100 instead of 80, and
            // avg_cost_amt_notax further down uses 120.
            t_sys_grid_column_setting movedAmt = new t_sys_grid_column_setting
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
                orderIndex = 37,
                operId = ""
            };
            t_sys_grid_column_setting movedInAmt = new t_sys_grid_column_setting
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
                orderIndex = 38,
                operId = ""
            };
            t_sys_grid_column_setting otherAmtCost = new t_sys_grid_column_setting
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
                orderIndex = 39,
                operId = ""
            };
            // This is the only column here that sets editable, to an empty string. The others
            // leave it at the entity's default.
            t_sys_grid_column_setting procAmt = new t_sys_grid_column_setting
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
                editable = "",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 36,
                operId = ""
            };
            t_sys_grid_column_setting ncostColumn = new t_sys_grid_column_setting()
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
                orderIndex = 16,
                operId = ""
            };
           // Contains is called directly on the result, so a null grant list would throw. An empty
           // list appends nothing but still removes kb_sale_amt, because that removal runs
           // whenever CostPriceNoTax is absent.
           List<PriceGrantType> grants = operGrant.GetPriceRights(operId);
            // AllRights overrides every other grant: all twelve columns are appended, whatever
            // else the list contains.
            if (grants.Contains(PriceGrantType.AllRights))
            {
                cols.Add(inAmtColumn);
                cols.Add(inCostColumn);
                cols.Add(pruAmtColumn);
                cols.Add(costColumn);
                cols.Add(movedAmt);
                cols.Add(movedInAmt);
                cols.Add(otherAmtCost);
                cols.Add(posAmt);
                cols.Add(otherAmt);
                cols.Add(adjCost);
                cols.Add(procAmt);
                cols.Add(ncostColumn);

                // Returning here skips the kb_sale_amt removal. It also keeps the grant checks
                // below from appending columns already added above; for example, AllRights plus
                // PublicPrice would otherwise add pos_amt twice.
                return;
            }

            // Each check below is independent. For example, PublicPrice plus SalePrice without
            // CostPriceNoTax appends pos_amt, removes kb_sale_amt if present, then appends so_amt:
            // two columns added and at most one removed.
            if (grants.Contains(PriceGrantType.PublicPrice))
            {
                cols.Add(posAmt);

            }
            // This grant brings in nine cost and profit columns, including avg_profit_amt and
            // avg_cost_amt_notax, and no other grant check adds any of them. Their append order
            // here decides their position in cols.
            if (grants.Contains(PriceGrantType.CostPriceNoTax))
            {
                cols.Add(otherAmt);
                cols.Add(adjCost);
                cols.Add(costColumn);
                cols.Add(movedAmt);
                cols.Add(movedInAmt);
                cols.Add(otherAmtCost);
                cols.Add(inCostColumn);
                cols.Add(procAmt);
                cols.Add(ncostColumn);
            }
            else
            {
                // Find returns only the first column whose field is kb_sale_amt, so any further
                // matches stay in the list. When there is no match it returns null and nothing is
                // removed.
                var f = cols.Find(p => p.field == "kb_sale_amt");
                if (f != null)
                {
                    cols.Remove(f);
                }
            }
            // Add does not look for an existing so_amt field, so a column with that field already
            // in cols would end up listed twice.
            if (grants.Contains(PriceGrantType.SalePrice))
            {
                cols.Add(inAmtColumn);
            }
            // Missing sale or purchase rights remove nothing. Only the CostPriceNoTax check has a
            // removal branch.
            if (grants.Contains(PriceGrantType.PurchasePrice))
            {
                cols.Add(pruAmtColumn);
            }
        }
    }
}
