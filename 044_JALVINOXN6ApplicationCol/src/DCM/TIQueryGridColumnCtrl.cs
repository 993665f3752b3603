/*
 * Appends the sheet_amt column to the TIQueryGrid list grid when the operator holds the full price
 * right or seeMedInPrice, the same right the TI detail grid checks.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TIQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting _sheet_amt = new t_sys_grid_column_setting() { flag = "TIQueryGrid", field = "sheet_amt", title = "单据金额", width = 93, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };

            OperGrantService grantService = new OperGrantService();
            List<PriceGrantType> grantTypes = grantService.GetPriceRights(operId);
            // Both branches add the same column. The else-if ensures an operator holding both
            // rights gets sheet_amt once; holding neither leaves cols untouched.
            if (grantTypes.Contains(PriceGrantType.price))//允许传价
            {
                cols.Add(_sheet_amt);
            }
            else if (grantTypes.Contains(PriceGrantType.seeMedInPrice))//仅允许查看调出价
            {
                cols.Add(_sheet_amt);
            }
        }
    }
}
