/*
 * After the base class's columns, appends one editable unit-price (单价) column for "YDGrid", using
 * the "edInPriceNumber" editor at orderIndex 9. It is added only when the operator holds
 * ContainAmt or ContainAmtNoTax.
 */
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class YDGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            var ydSetting = new YDSetting();
            var operGrant = new Domain.Admin.Implement.OperGrantService();
            var branchSrv = new Domain.Bas.Implement.BranchService();
            var operSrv = new Domain.Admin.Implement.OperService();
            // For any operId other than "1001", oper.branch_no is read on the next line, so
            // GetOperator has to return an operator for those ids.
            var oper = operSrv.GetOperator(operId);
            var curBrchNo = (operId == "1001" ? "0000" : oper.branch_no);

            t_sys_grid_column_setting price_col = new t_sys_grid_column_setting()
            {
                flag = "YDGrid",
                field = "price",
                title = "单价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };

            var priceRights = operGrant.GetPriceRights(operId);
            // The if and else-if add the same price_col. An operator with both rights gets it
            // once, and one with neither gets no price column.
            if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.ContainAmt))
            {
                cols.Add(price_col);
            }
            else if (priceRights.Contains(Domain.Admin.Contract.PriceGrantType.ContainAmtNoTax))
            {
                cols.Add(price_col);
            }
        }
    }
}
