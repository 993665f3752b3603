/*
 * Runs the shared base column handling for the TIGrid detail grid and then appends the price and
 * amount columns when the operator's price rights allow. The full price right adds an editable
 * price column. The seeMedInPrice right adds the same two columns, but first makes the price
 * column read-only.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TIGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base runs first on the same list, so its columns precede the price and amount
            // added below.
            base.DealColumnsWithOperRights(operId, cols);
            DOSetting setting = new DOSetting();

            //价格权限
            OperGrantService grantService = new OperGrantService();
            // Price column. Only the full price right leaves it editable.
            t_sys_grid_column_setting _price = new t_sys_grid_column_setting() { flag = "TIGrid", field = "price", title = "配送价", width = 75, align = "right", halign = "center", formatter = "price", editor = "edPriceNumber", editable = "1", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting _sub_amt = new t_sys_grid_column_setting() { flag = "TIGrid", field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };


            // The rights list is fetched once per call. Holding both rights takes the first
            // branch, so the price column stays editable.
            List<PriceGrantType> grantTypes = grantService.GetPriceRights(operId);
            if (grantTypes.Contains(PriceGrantType.price))//允许传价
            {
                cols.Add( _price);
                cols.Add(_sub_amt);
            }
            else if (grantTypes.Contains(PriceGrantType.seeMedInPrice))//仅允许查看调出价
            {
                // Clearing editable and editor changes the freshly built setting before it is
                // added. Each call creates its own object, so one operator's read-only column does
                // not affect the next call. sub_amt is added unchanged in both branches.
                _price.editable = "0";
                _price.editor = "";
                cols.Add(_price);
                cols.Add(_sub_amt);
            }
        }
    }
}
