/*
 * Appends three gross-profit columns to a report grid, but only when the operator's price rights
 * include StoreManager or JdManager: target profit amount, completed profit amount and profit
 * completion rate. The base class handles the list first. The three settings are then built and
 * appended in place to the caller's list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptCLSTargetCLSYearGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
			
			OperGrantService service = new OperGrantService();
			
			// Each new column copies flag from the first entry in the list so that it belongs to
			// the same grid. The list must therefore hold at least one element when this line
			// runs, or the List indexer throws ArgumentOutOfRangeException.
			t_sys_grid_column_setting profitAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "targetprofit_amt",
                title = "目标毛利金额",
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
                orderIndex = 6,
                operId = ""
            };
			
			t_sys_grid_column_setting sameProfitAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "profit_amt",
                title = "已完成毛利金额",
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
                orderIndex = 7,
                operId = ""
            };
			
			// The three columns carry orderIndex 6, 7 and 8. Only the two amount columns use the
			// amount formatter; the completion rate has none.
			t_sys_grid_column_setting avgProfitAmtPer = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "profit_amtper",
                title = "毛利完成率",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
			// Rights are fetched once per call from a service created on every call, then tested
			// with Contains.
			var rights = service.GetPriceRights(operId);
			// The return after adding means an operator who also holds JdManager does not get the
			// three columns a second time.
			if (rights.Contains(PriceGrantType.StoreManager))
			{
				cols.Add(profitAmt);
				cols.Add(sameProfitAmt);
				cols.Add(avgProfitAmtPer);
				return;
			}
			// An operator with neither right keeps the list exactly as the base class left it.
			if (rights.Contains(PriceGrantType.JdManager)) {
				cols.Add(profitAmt);
				cols.Add(sameProfitAmt);
				cols.Add(avgProfitAmtPer);
			}
        }		
    }
}
