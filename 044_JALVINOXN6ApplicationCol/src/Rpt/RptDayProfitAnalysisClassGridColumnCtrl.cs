/*
 * Adjusts a class-level daily profit analysis grid according to the operator's price rights. Sales
 * amount, cost, gross profit and margin columns are appended as the rights allow, and an existing
 * kb_sale_amt column is removed for operators lacking JdManager. One grant service is created in
 * the constructor and reused across calls. The new settings use a fixed flag, so no existing entry
 * is read to build them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    class RptDayProfitAnalysisClassGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Assigned once in the constructor and queried for price rights on every call.
        /// </summary>
        private IOperGrantService _operGrantSrv;

        public RptDayProfitAnalysisClassGridColumnCtrl()
        {
            _operGrantSrv = new OperGrantService();
        }
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // The sales amount here is bound to the field so_amt. orderIndex runs from 9 to 12
            // over the four columns, and only the margin column uses the percent formatter.
            t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisClass",
                field = "so_amt",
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
                flag = "RptDayProfitAnalysisClass",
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
                flag = "RptDayProfitAnalysisClass",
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
                flag = "RptDayProfitAnalysisClass",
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
            // Rights are read once, after the base class has processed the list. New columns go to
            // the end of the list.
            var rights = _operGrantSrv.GetPriceRights(operId);
            // The early return gives StoreManager all four columns and skips the removal below, so
            // kb_sale_amt remains for it regardless of JdManager.
            if (rights.Contains(PriceGrantType.StoreManager))
            {
                cols.Add(saleAmt);
                cols.Add(avgCostAmt);
                cols.Add(avgProfitAmt);
                cols.Add(avgProfitPer);
                return;
            }
            // SaleManager and JdManager are checked separately and their columns add up. Example:
            // SaleManager without JdManager gets so_amt only, and kb_sale_amt is removed.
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
            // Find gives the first entry with field kb_sale_amt, or null if none exists; with null
            // nothing changes. Only that single entry is taken out.
            if (!rights.Contains(PriceGrantType.JdManager))
            {
                var kbAmt = cols.Find(c => c.field == "kb_sale_amt");
                if (kbAmt != null)
                {
                    cols.Remove(kbAmt);
                }
            }
        }
    }
}
