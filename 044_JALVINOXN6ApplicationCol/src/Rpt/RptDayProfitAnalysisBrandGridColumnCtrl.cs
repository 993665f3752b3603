/*
 * Adjusts a brand-level daily profit analysis grid according to the operator's price rights. Sale
 * amount, cost, gross profit and margin columns are appended as the rights allow, and an existing
 * kb_sale_amt column is removed for operators without JdManager. The grant service is created once
 * in the constructor and reused by every call on the instance. The new settings carry a fixed flag
 * rather than one read from the list, so building them does not depend on existing entries.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    class RptDayProfitAnalysisBrandGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Set only by the constructor and used to look up price rights each time columns are
        /// processed.
        /// </summary>
        private IOperGrantService _operGrantSrv;

        public RptDayProfitAnalysisBrandGridColumnCtrl()
        {
            _operGrantSrv = new OperGrantService();
        }
        public override void DealColumnsWithOperRights( string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId,cols);

            // orderIndex runs from 9 to 12 across the four columns. Margin uses the percent
            // formatter and the other three use amount.
            t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisBrand",
                field = "sale_amt",
                title = "销售金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = "",
            };

            t_sys_grid_column_setting avgCostAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisBrand",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };
            t_sys_grid_column_setting avgProfitAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisBrand",
                field = "avg_profit_amt",
                title = "毛利",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };


            t_sys_grid_column_setting avgProfitPer = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisBrand",
                field = "avg_percent",
                title = "毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = "",
            };
            // The base call above has already handled the list before any of these columns are
            // added.
            var rights = _operGrantSrv.GetPriceRights(operId);
            // StoreManager gets all four columns and returns before the kb_sale_amt check, so that
            // column stays in its grid even without JdManager.
            if (rights.Contains(PriceGrantType.StoreManager))
            {
                cols.Add(saleAmt);
                cols.Add(avgCostAmt);
                cols.Add(avgProfitAmt);
                cols.Add(avgProfitPer);
                return;
            }
            // The remaining checks are independent. SaleManager alone yields only sale_amt,
            // JdManager alone yields cost, profit and margin, and holding both yields all four.
            if (rights.Contains(PriceGrantType.SaleManager))
            {
                cols.Add(saleAmt);
            }
            if (rights.Contains(PriceGrantType.JdManager))
            {
                cols.Add(avgCostAmt);
                cols.Add(avgProfitAmt);
                cols.Add(avgProfitPer);
            }
            // Reached by every operator without StoreManager. Find returns the first entry whose
            // field is kb_sale_amt, or null when there is none, in which case the list is
            // untouched. Only that first match is removed.
            if (!rights.Contains(PriceGrantType.JdManager))
            {
                var kbAmt = cols.Find(c=> c.field== "kb_sale_amt");
                if (kbAmt != null)
                {
                    cols.Remove(kbAmt);
                }
            }
        }
    }
}
