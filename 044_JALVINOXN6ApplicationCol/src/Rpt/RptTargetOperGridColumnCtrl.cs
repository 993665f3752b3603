/*
 * Appends three profit target columns (target profit, completed profit and completion rate) to a
 * profit completion grid when the operator holds MANAGE_ALL or VIEW_COST. Otherwise cols is left
 * exactly as passed in. It implements IGridColumnCtrl directly, so no shared base handling runs
 * first.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 毛利完成率对比表--列控制
    /// </summary>
    public class RptTargetOperGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// cols must be non-empty because cols[0].flag tags the target column. The completed profit
        /// and rate columns carry the fixed flag RptTargetOperMonth instead, so for any other flag
        /// the three added columns do not share one flag.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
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
                orderIndex = 6,
                operId = ""
            };

            // 创建已完成毛利列
            var col_profit_amt = new t_sys_grid_column_setting()
            {
                flag = "RptTargetOperMonth",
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
                editable = "",
                operId = ""
            };

            // 创建毛利完成率列
            var col_profit_amtper = new t_sys_grid_column_setting()
            {
                flag = "RptTargetOperMonth",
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
                orderIndex = 8,
                editable = "",
                operId = ""
            };
            #endregion

            var oGrant = new OperGrantService();

            // The grant list is fetched once per call and only tested with Contains.
            List<PriceGrantType> priceGrants = oGrant.GetPriceRights(operId);

            // Both grants add the same three columns at order indexes 6, 7 and 8. An operator with
            // neither grant gets none, and one with both is handled once by the first branch.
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
