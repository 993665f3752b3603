/*
 * Adds sale, cost and profit columns to a profit report grid, based on the operator's price
 * rights. DealColumnsWithOperRights runs the base handling, builds three sortable columns that
 * copy flag from cols[0], and appends the allowed ones to the caller's list in place. A stock
 * amount column, controlled by a system setting, can be added only on the All branch. The list
 * must be non-empty after the base call, because cols[0] is read.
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
    public class RptProfitAnalysisNoGroupGridColumnCtrl : BaseGridColumnCtrl 
    {
        /// <summary>
        /// Read only inside the All branch, for the stock amount switch.
        /// </summary>
        private ISysSettingService _sysSetSrv;
        public RptProfitAnalysisNoGroupGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Must run before the cols[0] reads below. An empty list at that point makes the
            // indexer throw ArgumentOutOfRangeException.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService opergrantsrv = new OperGrantService();
            
              
            // All three candidate columns take the flag of the first existing column and are
            // marked sortable.
            t_sys_grid_column_setting saleamt = new t_sys_grid_column_setting() {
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
                orderIndex = 8,
                operId = ""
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
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId=""
            };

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
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId=""
            };
            List<PriceGrantType> rights = opergrantsrv.GetPriceRights(operId);

            // All adds three columns, plus stock amount when its setting allows it. An operator
            // with both CanSee_SalePrice and CanSee_CostPrice but not All gets the same three
            // columns and never the stock amount.
            if (rights.Contains(PriceGrantType.All))
            {
                cols.Add(saleamt);
                cols.Add(costamt);
                cols.Add(profit);
                // Stock amount is added only when the setting returns exactly "1". Because this
                // check sits inside the All branch, sale or cost rights alone, or both together,
                // never show it.
                if (this._sysSetSrv.GetSystemValByVarId("rptprofit_stockamt", "0", true) == "1")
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
            else
            {
                if (rights.Contains(PriceGrantType.CanSee_SalePrice))
                {
                    cols.Add(saleamt); 
                }
                // Independent of the sale check. Cost rights add both the cost and the profit
                // columns.
                if (rights.Contains(PriceGrantType.CanSee_CostPrice))
                {
                    cols.Add(costamt);
                    cols.Add(profit);
                }
            }
            
        }
    }
}
