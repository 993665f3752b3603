/*
 * Adds a cost-amount column and a gross-profit column (field avg_amt) to a wholesale ranking grid
 * whose flag is given to the constructor, when the operator's price rights allow them. The base
 * class processes the list first, then both columns are built at order indexes 12 and 13 and
 * appended as a pair if the operator holds the all right or the cost right.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Implement;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RptWholesaleRankingGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Flag stamped on both added columns; it is set only by the one-argument constructor.
        /// </summary>
        private string gridFlag;

        /// <summary>
        /// With this constructor gridFlag stays null, so the two added columns carry a null flag.
        /// </summary>
        public RptWholesaleRankingGridColumnCtrl()
        {
        }
        public RptWholesaleRankingGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            // Fixed positions for the two columns: cost at 12 and profit right after it at 13.
            int costIndex = 12;
            int amtIndex = 13;
            OperGrantService operGrantService = new OperGrantService();
            var rights = operGrantService.GetPriceRights(operId);
            t_sys_grid_column_setting costColumn = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "cost_amt",
                title = "成本金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = costIndex,
                operId = ""
            };

            t_sys_grid_column_setting amountColumn = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "avg_amt",
                title = "毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = amtIndex,
                operId = ""
            };
            // The all right and the cost right each add the same pair; with neither, cols is
            // returned as the base processing left it.
            if (rights.Contains(PriceGrantType.all))
            {
                cols.Add(costColumn);
                cols.Add(amountColumn);
            }
            else if (rights.Contains(PriceGrantType.cost))
            {
                cols.Add(costColumn);
                cols.Add(amountColumn);
            }
        }
    }
}
