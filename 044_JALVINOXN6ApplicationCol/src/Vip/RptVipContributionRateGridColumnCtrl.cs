/*
 * Appends consumption gross profit and gross margin columns to the member contribution rate
 * report, after the base pass, for operators whose price grants include G or C. Both columns take
 * the grid flag given to the constructor. They are added together or not at all.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipContributionRateGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// This value is stamped onto both profit columns. The parameterless constructor leaves it
        /// null, and those columns then carry a null flag.
        /// </summary>
        private string gridFlag;

        public RptVipContributionRateGridColumnCtrl() { }

        public RptVipContributionRateGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            var col1 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sale_profit",
                title = "消费毛利",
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
                operId = ""
            };

            var col2 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "profit_rate",
                title = "消费毛利率",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            OperGrantService operGrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);
            // There is no per-column split here: either grant adds both columns, profit amount
            // then margin, matching orderIndex 6 and 7. With neither grant, cols keeps only what
            // the base pass left.
            if (priceGrantTypes.Contains(PriceGrantType.G) || priceGrantTypes.Contains(PriceGrantType.C))
            {
                cols.Add(col1);
                cols.Add(col2);
            }
        }
    }
}
