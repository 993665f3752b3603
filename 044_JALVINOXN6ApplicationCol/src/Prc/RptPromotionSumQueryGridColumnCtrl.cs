/*
 * Appends up to nine amount-formatted columns to the RptPromotionSumQuery grid's column list after
 * the base handling, grouped under three independent price rights. All or OldPrice adds six
 * sale-side columns: source_price, sale_price, sale_money, pre_amt, send_amt and vip_price. All or
 * CostPrice adds cost_price and cost_amt, and All or NewPrice adds in_price. An operator with All
 * gets all nine, and one with none of these rights gets the list back as the base call left it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Business.Contract;
using JALVINO.XN6.Domain.Business.Implement;

namespace JALVINO.XN6.Application.Col.Prc
{
    public class RptPromotionSumQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base class runs first, so every column below is appended after its result rather
            // than merged into it.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();

            // Every column in this grid uses the amount formatter, width 100 and right alignment,
            // and is sortable and printable. Only the two cost columns are flagged hidden.
            t_sys_grid_column_setting col_source = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "source_price",
                title = "原价",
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
                orderIndex = 6,
                operId = "",
            };

            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "sale_price",
                title = "售价",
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
                orderIndex = 7,
                operId = "",
            };

            // col_v_part holds in_price and is the only column that depends on NewPrice. Its
            // orderIndex of 8 falls between sale_price (7) and sale_money (9), even though it is
            // appended last.
            t_sys_grid_column_setting col_v_part = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "in_price",
                title = "参考进价",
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
                orderIndex = 8,
                operId = "",
            };
            // sale_money, pre_amt and send_amt take the consecutive indexes 9, 10 and 11. The same
            // three fields also appear in RptPromotionSumQuerySummary's list.
            t_sys_grid_column_setting col_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "sale_money",
                title = "销售金额",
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
                orderIndex = 9,
                operId = "",
            };
            t_sys_grid_column_setting col_p_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "pre_amt",
                title = "让利金额",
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
                orderIndex = 10,
                operId = "",
            };
            t_sys_grid_column_setting col_s_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "send_amt",
                title = "赠送金额",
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
                orderIndex = 11,
                operId = "",
            };

            t_sys_grid_column_setting col_vip_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "vip_price",
                title = "会员价",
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
                orderIndex = 12,
                operId = "",
            };

            // The cost columns are added with hidden "1" and the high orderIndex values 22 and 23,
            // which place them after the sale-side columns (6 to 12) by index.
            t_sys_grid_column_setting col_old_ccbj = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "cost_price",
                title = "成本价",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = "",
            };

            t_sys_grid_column_setting col_old_ccje = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuery",
                field = "cost_amt",
                title = "成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };

            // Each rights check below is evaluated on its own. All satisfies all three, and an
            // operator may hold several of the other rights at once.
            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限
            // Example: rights of [OldPrice, CostPrice] give eight columns, the six sale-side ones
            // followed by the two cost ones, with in_price left out.
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.OldPrice))
            {
                cols.Add(col_source);
                cols.Add(col_old);
                cols.Add(col_sum);
                cols.Add(col_p_sum);
                cols.Add(col_s_sum);
                // vip_price belongs to the sale-side group, so it appears only when OldPrice or
                // All is present.
                cols.Add(col_vip_sum);
            }
            // The cost columns depend only on CostPrice or All; an operator with OldPrice alone
            // never receives them.
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(col_old_ccbj);
                cols.Add(col_old_ccje);
            }
            // in_price is appended after the other groups, so its position in the list is later
            // than its orderIndex of 8 suggests.
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.NewPrice))
            {
                cols.Add(col_v_part);
            }
        }
    }
}
