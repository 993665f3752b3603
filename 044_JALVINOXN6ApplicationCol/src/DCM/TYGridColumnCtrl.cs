/*
 * Appends the "TYGrid" delivery-price (配送价) column and the amount column after the base class's
 * columns, but only when the operator holds ContainAmt or ContainAmtNoTax. With neither right,
 * cols keeps only what the base call added.
 */
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TYGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            var tySetting = new DOSetting();
            var operGrant = new Domain.Admin.Implement.OperGrantService();

            // Editable through "edPriceNumber". The amount column below uses "edNumberFormatSpan".
            t_sys_grid_column_setting pr_col = new t_sys_grid_column_setting()
            {
                flag = "TYGrid",
                field = "price",
                title = "配送价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };

            t_sys_grid_column_setting sub_amt_col = new t_sys_grid_column_setting()
            {
                flag = "TYGrid",
                field = "sub_amt",
                title = "金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            var priceRights = operGrant.GetPriceRights(operId);
            // The if and else-if add the identical pair. The result is the same whether the
            // operator holds one right or both, and the pair is never added twice.
            if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.ContainAmt))
            {
                cols.Add(pr_col);
                cols.Add(sub_amt_col);
            }
            else if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.ContainAmtNoTax))
            {
                cols.Add(pr_col);
                cols.Add(sub_amt_col);
            }
        }
    }
}
