/*
 * Adds the reference cost and reference gross-profit columns to the VIP plus sale item detail
 * grid, after first running the base column handling on the same list. The two columns are
 * appended only when the operator's price rights include CostPrice or AllPriceView. Both carry the
 * flag passed to the constructor, or null with the parameterless one.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;


namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipPlusSaleItemDetailGridColumnCtrl : BaseGridColumnCtrl
    {
        private string gridFlag;

        public RptVipPlusSaleItemDetailGridColumnCtrl()
        {
        }

        public RptVipPlusSaleItemDetailGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base handling runs on the list before the cost columns exist.
            base.DealColumnsWithOperRights(operId, cols);
            int orderIndex_cost = 15;
            int orderIndex_tax_avg = 16;

            OperGrantService grantSer = new OperGrantService();
            List<PriceGrantType> gts = grantSer.GetPriceRights(operId);
            var col16 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "cost_amt",
                title = "参考成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.price,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_cost,
                operId = ""
            };
            var col17 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "avg_amt",
                title = "参考毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_tax_avg,
                operId = ""
            };


            // Either right is enough, and the two columns are always added together. An operator
            // with only SalePrice, or with no price rights, gets neither column.
            if (gts.Contains(PriceGrantType.CostPrice) || gts.Contains(PriceGrantType.AllPriceView))
            {
                cols.Add(col16);
                cols.Add(col17);
            }

        }
    }
}
