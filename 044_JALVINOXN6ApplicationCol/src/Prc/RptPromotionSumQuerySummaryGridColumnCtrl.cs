/*
 * Appends four amount columns (sale_price, sale_money, pre_amt and send_amt) to the
 * RptPromotionSumQuerySummary grid's column list after the base handling. It does so only when the
 * operator's price rights include All or OldPrice. The columns share width 100, right alignment
 * and the amount formatter, and are sortable and printable. They take the consecutive orderIndex
 * values 4 to 7 in the order they are appended.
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
    public class RptPromotionSumQuerySummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This runs before the additions, so the four columns follow whatever the base class
            // leaves in cols.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();

            // sale_price comes first at orderIndex 4, which matches its position in the append
            // order below.
            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuerySummary",
                field = "sale_price",
                title = "参考售价",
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
                orderIndex = 4,
                operId = "",
            };

            t_sys_grid_column_setting col_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuerySummary",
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
                orderIndex = 5,
                operId = "",
            };
            // pre_amt and send_amt follow sale_money at indexes 6 and 7.
            t_sys_grid_column_setting col_p_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuerySummary",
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
                orderIndex = 6,
                operId = "",
            };
            t_sys_grid_column_setting col_s_sum = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQuerySummary",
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
                orderIndex = 7,
                operId = "",
            };

            // One right controls all four columns together. This grid has no CostPrice or NewPrice
            // branch, so an operator holding only those rights gets the list unchanged.
            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限
            // Example: rights of [All] or of [OldPrice, NewPrice] both add exactly four columns,
            // while rights of [NewPrice] add none.
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.OldPrice))
            {
                cols.Add(col_old);
                cols.Add(col_sum);
                cols.Add(col_p_sum);
                cols.Add(col_s_sum);
            }
        }
    }
}
