/*
 * Appends stock-turnover, average-stock, cost and sales columns to a stock-rate item report grid,
 * choosing them by the operator's price rights. The first column's trimmed flag decides whether
 * the branch-turnover column applies: the all-branch report key never receives it. With allow,
 * every column is added and the method returns. Otherwise denyProfir adds all but the cost column
 * and denyPurPrice adds only the cost column.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core;
using System;


using System.Collections.Generic;  
namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptStockRateItemGridColumnCtrl:BaseGridColumnCtrl
    {
        /// <summary>
        /// cols must hold at least one entry with a non-null flag after the base runs, since
        /// cols[0].flag.Trim() is called without checks.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService opServ = new OperGrantService();
            // For the all-branch report, cell stays an empty setting. The later adds use the same
            // condition, so that blank instance never reaches the list.
            t_sys_grid_column_setting cell = new t_sys_grid_column_setting();
            if (cols[0].flag.Trim() != "RptStockRateItemAllBranch")
                cell = new t_sys_grid_column_setting { flag = cols[0].flag, field = "c_velocity", title = "分店库存周转率", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };

            // All five remaining columns copy the untrimmed first flag, while only the comparisons
            // use the trimmed value.
            t_sys_grid_column_setting cell1 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "c_avg_amt", title = "本月平均库存金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting cell2 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "c_sale_avgamt", title = "平均销售金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting cell3 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "c_zj", title = "单品周转率", width = 86, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting cell4 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "cost_amt", title = "总销售成本金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting cell5 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, operId = "" };


            // Rights are tested by membership, so one operator can match both deny blocks.
            List<PriceGrantType> rights = opServ.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.allow))
            {
                if (cols[0].flag.Trim() != "RptStockRateItemAllBranch")
                    cols.Add(cell);
                cols.Add(cell1);
                cols.Add(cell2);
                cols.Add(cell3);
                cols.Add(cell4);
                cols.Add(cell5);
                return;
            }
            // Example: for the all-branch key with only denyProfir, the list gains c_avg_amt,
            // c_sale_avgamt, c_zj and sale_amt, but not c_velocity or cost_amt.
            if (rights.Contains(PriceGrantType.denyProfir))
            {
                if (cols[0].flag.Trim() != "RptStockRateItemAllBranch")
                    cols.Add(cell);
                cols.Add(cell1);

                cols.Add(cell2);

                cols.Add(cell3);

                cols.Add(cell5);
            }
            // cost_amt is the only column gated here. With both deny values the result matches the
            // allow set, in a different order.
            if (rights.Contains(PriceGrantType.denyPurPrice))
            {

                cols.Add(cell4);

            }
        }
    }
}
