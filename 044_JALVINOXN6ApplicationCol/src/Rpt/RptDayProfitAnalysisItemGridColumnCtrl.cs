/*
 * Adds price and profit columns to an item-level daily profit analysis grid according to the
 * operator's price rights, and drops an existing kb_sale_amt column for operators without
 * JdManager. After the base class handles the list, seven settings with a fixed flag are built:
 * avg_sale_price, price, sale_price, so_amt, avg_cost_amt, avg_profit_amt and avg_percent.
 * StoreManager receives all seven and returns. Otherwise SaleManager, AreaManager and JdManager
 * each grant their own subset, tested independently so that rights combine. A new grant service is
 * created on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptDayProfitAnalysisItemGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
             base.DealColumnsWithOperRights(operId, cols);
			
			OperGrantService service = new OperGrantService();
			
			// orderIndex values are so_amt 13, avg_cost_amt 14, avg_profit_amt 15, avg_percent 16,
			// avg_sale_price 17, price 18 and sale_price 19. Columns are appended in a different
			// sequence below, so list position does not follow orderIndex.
			t_sys_grid_column_setting avgSalePrice = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "avg_sale_price",
                title = "售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",
            };
			
			t_sys_grid_column_setting priceInclude = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "price",
                title = "进价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = "",
            };
			
			 t_sys_grid_column_setting salePriceInclude = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "sale_price",
                title = "档案售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",
            };
			
			 t_sys_grid_column_setting soAmt = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "so_amt",
                title = "销售金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex =13,
                operId = "",
            };
			
			 t_sys_grid_column_setting avgCostAmt = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = "",
            };
			 t_sys_grid_column_setting avgProfitAmt = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "avg_profit_amt",
                title = "毛利",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };
			
			
			 // Margin is the only column here using the percent formatter; the other six use
			 // amount.
			 t_sys_grid_column_setting avgProfitPer = new t_sys_grid_column_setting {
                flag = "RptDayProfitAnalysisItem",
                field = "avg_percent",
                title = "毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "percent",
				editor="",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = "",
            };
			// Rights are fetched once and each PriceGrantType is tested with Contains.
			var rights = service.GetPriceRights(operId);
			// The early return skips the kb_sale_amt removal, so StoreManager keeps that column
			// whether or not it also holds JdManager.
			if (rights.Contains(PriceGrantType.StoreManager))
			{
				cols.Add(avgSalePrice);
				cols.Add(priceInclude);
				cols.Add(salePriceInclude);
				cols.Add(soAmt);
				cols.Add(avgCostAmt);
				cols.Add(avgProfitAmt);
				cols.Add(avgProfitPer);
				return;
			}
			
			// SaleManager gets the two sale price columns and so_amt. It does not get the purchase
			// price column, which is granted only by AreaManager or StoreManager.
			if (rights.Contains(PriceGrantType.SaleManager))
			{
				cols.Add(avgSalePrice);
				cols.Add(salePriceInclude);
				cols.Add(soAmt);
			}
			if (rights.Contains(PriceGrantType.AreaManager))
			{
				cols.Add(priceInclude);
			}
			// Example: an operator with SaleManager and AreaManager but without JdManager ends
			// with avg_sale_price, sale_price, so_amt and price appended. The cost, profit and
			// margin columns are not added, and kb_sale_amt is removed.
			if (rights.Contains(PriceGrantType.JdManager))
			{
				cols.Add(avgCostAmt);
				cols.Add(avgProfitAmt);
				cols.Add(avgProfitPer);
			}
			// Find returns the first kb_sale_amt entry or null. With null nothing is removed, and
			// only that one entry is taken out otherwise.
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
