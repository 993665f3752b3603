/*
 * Appends up to three price columns to the RptPromotionPlanBranchQuery grid's column list. price
 * is added when the operator holds All or NewPrice, and cost_price when it holds All or CostPrice.
 * spe_in_price is added when the itemcx_speinprice system setting returns "1". Each check is
 * independent, so an operator can receive any combination, and the setting-based column does not
 * depend on price rights at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Prc
{
    public class RptPromotionPlanBranchQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();

            t_sys_grid_column_setting col_new = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionPlanBranchQuery",
                field = "price",
                title = "进价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };

            // Named col_old but bound to cost_price; it is added under the CostPrice right, not
            // OldPrice.
            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionPlanBranchQuery",
                field = "cost_price",
                title = "成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };

            // All three columns share orderIndex 10 and the same layout; they differ only in field
            // and title.
            t_sys_grid_column_setting col_spe_in_price = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionPlanBranchQuery",
                field = "spe_in_price",
                title = "特进价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = "",
            };

            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限
            SysSettingService sSetting = new SysSettingService();
            // The column is added only when the returned value is exactly "1", and this check
            // ignores pList.
            bool showSpeInPrice = sSetting.GetSystemValByVarId("itemcx_speinprice", "0", false) == "1";

            // Example: rights of [CostPrice] with the setting at "1" add cost_price and
            // spe_in_price. Rights of [All] with the setting off add price and cost_price.
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.NewPrice))
            {
                cols.Add(col_new);
            }
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(col_old);
            }

            if (showSpeInPrice)
            {
                cols.Add(col_spe_in_price);
            }
        }
    }
}
