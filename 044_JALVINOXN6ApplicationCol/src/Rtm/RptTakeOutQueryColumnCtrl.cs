/*
 * Extends BaseGridColumnCtrl for the RptTakeOutQuery grid. After the base handler runs, the sale
 * price, sale amount and discount columns are appended when the operator holds Cost or Amt price
 * rights. Other rights add nothing, and both branches add the same three columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptTakeOutQueryColumnCtrl:BaseGridColumnCtrl
    {
        #region IGridColumnCtrl 成员

        /// <summary>
        /// The flag is fixed to RptTakeOutQuery here rather than read from the list, so this method
        /// never indexes cols.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var img = new OperGrantService();

            var col_sale_price = new t_sys_grid_column_setting
                {
                    flag = "RptTakeOutQuery",
                    field = "sale_price",
                    title = "售价",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    operId = ""
                };
            var col_sale_amt = new t_sys_grid_column_setting
                {
                    flag = "RptTakeOutQuery",
                    field = "sale_amt",
                    title = "销售金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    operId = ""
                };

            // dis_amt is given orderIndex 10, the same value as sale_amt.
            var col_dis_amt = new t_sys_grid_column_setting
            {
                flag = "RptTakeOutQuery",
                field = "dis_amt",
                title = "优惠金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            var flags = img.GetPriceRights(operId);

            // Both branches add the same three columns in the same order, so Cost, Amt or both
            // give the same result. The else-if only stops an operator holding both from getting
            // them twice.
            if (flags.Contains(PriceGrantType.Cost) == true)
            {
                cols.Add(col_sale_price);
                cols.Add(col_sale_amt);
                cols.Add(col_dis_amt);
            }
            else if (flags.Contains(PriceGrantType.Amt) == true)
            {
                cols.Add(col_sale_price);
                cols.Add(col_sale_amt);
                cols.Add(col_dis_amt);
            }
        }

        #endregion
    }
}
