/*
 * Two controllers, for a query's detail and summary grids, each add one sale_price column when the
 * operator's price rights allow it. Each builds its setting with its own flag, title and
 * orderIndex (12 for detail, 7 for summary), then queries OperGrantService.GetPriceRights. All or
 * CostPrice appends the column to cols; any other grant set leaves cols unchanged.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 挂账交易查询 @明细
    /// </summary>
    public class RptGZDetailQueryDetailGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The price formatter is used here rather than amount, and the column is not sortable.
            var sale_price = new t_sys_grid_column_setting
            {
                flag = "RptGZDetailQueryDetail",
                field = "sale_price",
                title = "单价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };


            var bll = new OperGrantService();
            var priceGrants = bll.GetPriceRights(operId);
            var cfgsrv = new SysSettingService();
            // All is tested first. A grant set holding only BuyPrice or RetailPrice reaches
            // neither branch, so no price column is shown.
            if (priceGrants.Contains(PriceGrantType.All))
            {
                cols.Add(sale_price);
            }
            else if (priceGrants.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(sale_price);
            }
        }
    }

    /// <summary>
    /// 挂账交易查询 @汇总
    /// </summary>
    public class RptGZDetailQuerySumGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var sale_price = new t_sys_grid_column_setting
            {
                flag = "RptGZDetailQuerySum",
                field = "sale_price",
                title = "平均单价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };


            var bll = new OperGrantService();
            var priceGrants = bll.GetPriceRights(operId);
            var cfgsrv = new SysSettingService();
            // Same rule as the detail grid: All or CostPrice adds the average price column, and
            // anything else adds nothing.
            if (priceGrants.Contains(PriceGrantType.All))
            {
                cols.Add(sale_price);
            }
            else if (priceGrants.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(sale_price);
            }
        }
    }
}
