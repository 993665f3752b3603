/*
 * Runs the shared base column handling for the TNGrid detail grid and then appends retail price
 * and retail amount columns when the operator's price rights allow. The base works on the same
 * operId and list first. This override only adds after it. The rights check mirrors the TA and TC
 * detail grids.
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
    public class TNGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Because the base call comes before anything else, columns it adds sit ahead of the
            // retail ones in the list.
            base.DealColumnsWithOperRights(operId, cols);
            DOSetting setting = new DOSetting();
            OperGrantService grantService = new OperGrantService();
            t_sys_grid_column_setting _price = new t_sys_grid_column_setting() { flag = "TNGrid", field = "price", title = "单价", editable="1", width = 75, align = "right", halign = "center", formatter = "price", editor = "edPriceNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting _sub_amt = new t_sys_grid_column_setting() { flag = "TNGrid", field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            // The retail price and retail amount settings take orderIndex 12 and 13, with the
            // price and amount formatters.
            t_sys_grid_column_setting _sale_price = new t_sys_grid_column_setting() { flag = "TNGrid", field = "sale_price", title = "零售价", width = 69, align = "right", halign = "center", formatter = "price", editor = "edSalePriceNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting _sale_total = new t_sys_grid_column_setting() { flag = "TNGrid", field = "sale_total", title = "零售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            // A new grant service is queried once per call for operId's rights.
            List<PriceGrantType> grantTypes = grantService.GetPriceRights(operId);

            // The full price right and seeRetailPrice lead to the same two columns. Holding both
            // adds each once, because the else-if stops at the first match. Holding neither leaves
            // only what the base added.
            if (grantTypes.Contains(PriceGrantType.price))//允许传价
            {
                cols.Add(_sale_price);
                cols.Add(_sale_total);
            }
            else if (grantTypes.Contains(PriceGrantType.seeRetailPrice))//仅允许查看零售价
            {
                cols.Add(_sale_price);
                cols.Add(_sale_total);
            }
        }
    }
}
