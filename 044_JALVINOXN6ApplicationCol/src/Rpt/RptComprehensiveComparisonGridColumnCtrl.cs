/*
 * Adds price-sensitive amount columns to a comparison report grid according to the operator's
 * price rights. After the base class handles the list, eight settings are built as current and
 * same-period pairs for purchase, sale, promotion and member sales amounts. Each setting takes the
 * grid flag of the first existing column. StoreManager receives all eight and stops. Otherwise
 * AreaManager and ComManager each grant the purchase pair and SaleManager grants the sale and
 * promotion pairs, each checked on its own so that rights combine. The member sales pair is
 * reachable only through StoreManager.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptComprehensiveComparisonGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
             base.DealColumnsWithOperRights(operId, cols);
			
			OperGrantService service = new OperGrantService();
			
			// flag is read from cols[0], so the list must be non-empty at this point or the
			// indexer throws ArgumentOutOfRangeException. orderIndex takes the odd values 3, 5, 7
			// up to 17, one per column in pair order. sortable and checkbox are left empty here
			// rather than set to "1" or "0".
			t_sys_grid_column_setting purchaseAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "purchase_amt",
                title = "采购金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = "",
            };
			
			t_sys_grid_column_setting sameStorePurchaseAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "samePurchase_amt",
                title = "同期采购金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };
			
			  t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };
			
			t_sys_grid_column_setting sameStoreSaleAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "sameSale_amt",
                title = "同期销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = "",
            };
			
			 t_sys_grid_column_setting promotionAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "promotion_amt",
                title = "促销金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = "",
            };
			
			 t_sys_grid_column_setting samePromotionAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "samePromotion_amt",
                title = "同期促销金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = "",
            };
			
			 t_sys_grid_column_setting vipSaleAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "vip_amt",
                title = "会员销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
            };
			
			 // This column is 110 wide, while the other seven are 90.
			 t_sys_grid_column_setting sameVipSaleAmt = new t_sys_grid_column_setting {
                flag = cols[0].flag,
                field = "sameVip_amt",
                title = "同期会员销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
				editor="",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",
            };
			// Rights are fetched once and tested with Contains against PriceGrantType values. The
			// columns are appended at the end of the list; their intended positions are carried
			// only in orderIndex.
			var rights = service.GetPriceRights(operId);
			// The early return keeps StoreManager out of the later checks, so each of its eight
			// columns is added exactly once.
			if (rights.Contains(PriceGrantType.StoreManager))
			{
				cols.Add(purchaseAmt);
				cols.Add(sameStorePurchaseAmt);
				cols.Add(saleAmt);
				cols.Add(sameStoreSaleAmt);
				cols.Add(promotionAmt);
				cols.Add(samePromotionAmt);
				cols.Add(vipSaleAmt);
				cols.Add(sameVipSaleAmt);
				return;
			}
			
			// From here each right is tested independently. Example: an operator with AreaManager
			// and SaleManager but not StoreManager gets purchase_amt, samePurchase_amt, sale_amt,
			// sameSale_amt, promotion_amt and samePromotion_amt. That is six columns, and never
			// vip_amt or sameVip_amt.
			if (rights.Contains(PriceGrantType.AreaManager))
			{
				cols.Add(purchaseAmt);
				cols.Add(sameStorePurchaseAmt);
			}
			if (rights.Contains(PriceGrantType.SaleManager))
			{
				cols.Add(saleAmt);
				cols.Add(sameStoreSaleAmt);
				cols.Add(promotionAmt);
				cols.Add(samePromotionAmt);
			}
			// ComManager grants the same purchase pair as AreaManager.
			if (rights.Contains(PriceGrantType.ComManager))
			{
				cols.Add(purchaseAmt);
				cols.Add(sameStorePurchaseAmt);
			}
        }		
    }
}
