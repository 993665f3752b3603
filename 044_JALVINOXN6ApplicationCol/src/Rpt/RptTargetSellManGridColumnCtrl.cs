/*
 * Appends target profit, completed profit and completion rate columns to a per-salesperson profit
 * completion grid after the shared base handling, but only for an operator holding MANAGE_ALL or
 * VIEW_COST. All three columns take the flag of cols[0], so they join whatever report variant the
 * list belongs to.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 毛利完成率对比表（按营业员）--列控制
    /// </summary>
    public class RptTargetSellManGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Changes cols in place; it needs at least one column, since cols[0].flag is read while
        /// the columns are built.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Called first, so the base handling never sees the three columns appended here.
            base.DealColumnsWithOperRights(operId, cols);

            var oGrant = new OperGrantService();
            #region 创建列

            // 创建目标毛利金额列
            var col_targetprofit_amt = new t_sys_grid_column_setting()
            {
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
                orderIndex = 8,
                operId = ""
            };

            // 创建已完成毛利列
            var col_profit_amt = new t_sys_grid_column_setting()
            {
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
                orderIndex = 9,
                operId = ""
            };

            // 创建毛利完成率列
            var col_profit_amtper = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "profit_amtper",
                title = "毛利完成率",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            #endregion



            // Grants are fetched after the columns are built; the definitions are simply dropped
            // when no grant matches.
            List<PriceGrantType> priceGrants = oGrant.GetPriceRights(operId);

            // Either grant yields the same three columns at order indexes 8, 9 and 10, two higher
            // than the indexes RptTargetOperGridColumnCtrl uses. With neither grant, cols keeps
            // only what the base step left.
            if (priceGrants.Contains(PriceGrantType.MANAGE_ALL))        // 管理全场权限
            {
                cols.Add(col_targetprofit_amt);
                cols.Add(col_profit_amt);
                cols.Add(col_profit_amtper);
            }
            else if (priceGrants.Contains(PriceGrantType.VIEW_COST))    // 查看成本权限
            {
                cols.Add(col_targetprofit_amt);
                cols.Add(col_profit_amt);
                cols.Add(col_profit_amtper);
            }


        }
    }
}
