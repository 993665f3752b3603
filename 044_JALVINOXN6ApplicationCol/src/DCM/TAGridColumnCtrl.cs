/*
 * Extends the shared base column handling for the TAGrid detail grid by appending the retail price
 * columns when the operator's rights allow. The base implementation runs first on the same operId
 * and list. This override then only adds to whatever the base left in cols. Which columns appear
 * depends on the rights list fetched for operId.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Contract;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TAGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base runs before the additions below, so any columns it puts into cols come
            // before sale_price and sale_total in list order.
            base.DealColumnsWithOperRights(operId, cols);
            DOSetting setting = new DOSetting();

            //价格权限
            OperGrantService grantService = new OperGrantService();
            t_sys_grid_column_setting _price = new t_sys_grid_column_setting() { flag = "TAGrid", field = "price", title = "配送价", editable = "1", width = 75, align = "right", halign = "center", formatter = "price", editor = "edPriceNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting _sub_amt = new t_sys_grid_column_setting() { flag = "TAGrid", field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            // sale_price uses the price formatter with orderIndex 12. sale_total uses the amount
            // formatter with orderIndex 13. Both carry editor names but no editable flag.
            t_sys_grid_column_setting _sale_price = new t_sys_grid_column_setting() { flag = "TAGrid", field = "sale_price", title = "零售价", width = 69, align = "right", halign = "center", formatter = "price", editor = "edSalePriceNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting _sale_total = new t_sys_grid_column_setting() { flag = "TAGrid", field = "sale_total", title = "零售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };

            // The rights list is fetched once here, after the base call has finished.
            List<PriceGrantType> grantTypes = grantService.GetPriceRights(operId);
            // Both branches add the same two columns. Either the full price right or
            // seeRetailPrice therefore shows retail price and retail amount, and holding both
            // still adds each column once. With neither right, only the columns from the base
            // remain.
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
