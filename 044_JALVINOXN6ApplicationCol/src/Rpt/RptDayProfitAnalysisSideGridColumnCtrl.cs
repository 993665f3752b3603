/*
 * Adjusts a daily profit analysis grid according to the operator's price rights. Sale amount,
 * cost, gross profit and margin columns are appended as allowed, and an existing kb_sale_amt
 * column is removed when the operator lacks JdManager. The grant service is built once in the
 * constructor and shared by all calls on the instance. The added settings carry a fixed flag, so
 * they are built without reading the existing list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    class RptDayProfitAnalysisSideGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Created by the constructor and used on each call to fetch the operator's price rights.
        /// </summary>
        private IOperGrantService _operGrantSrv;

        public RptDayProfitAnalysisSideGridColumnCtrl()
        {
            _operGrantSrv = new OperGrantService();
        }
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // The four columns use orderIndex 5 to 8. Margin is formatted as percent and the rest
            // as amount.
            t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisSide",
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
                orderIndex = 5,
                operId = "",
            };

            t_sys_grid_column_setting avgCostAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisSide",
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
                orderIndex = 6,
                operId = "",
            };
            t_sys_grid_column_setting avgProfitAmt = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisSide",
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
                orderIndex = 7,
                operId = "",
            };


            t_sys_grid_column_setting avgProfitPer = new t_sys_grid_column_setting
            {
                flag = "RptDayProfitAnalysisSide",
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
                orderIndex = 8,
                operId = "",
            };
            // The base class has processed the list before rights are read. New columns are
            // appended at its end.
            var rights = _operGrantSrv.GetPriceRights(operId);
            // StoreManager gets every column and returns before the removal step, so its
            // kb_sale_amt column survives even without JdManager.
            if (rights.Contains(PriceGrantType.StoreManager))
            {
                cols.Add(saleAmt);
                cols.Add(avgCostAmt);
                cols.Add(avgProfitAmt);
                cols.Add(avgProfitPer);
                return;
            }
            // The following checks are independent. JdManager alone yields cost, profit and margin
            // but not sale_amt, and SaleManager plus JdManager yields all four.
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
            // Find returns the first entry whose field is kb_sale_amt, or null, in which case
            // nothing happens. Only that first matching entry is removed.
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
