/*
 * Appends the transfer-amount columns of the sheet-level summary report grid, choosing them by the
 * operator's price rights. Five settings under one flag are built fresh on every call, and the
 * rights list fetched for operId picks which of them are added. Entries already in cols are never
 * removed or changed. This report uses the same field names as the item-level report but a
 * different flag and its own orderIndex values, 9 to 14.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTrySummarizeSheetColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var flag = "RptTrySummarizeSheet";
            // Each setting is right-aligned, sortable and printable, with the amount formatter and
            // no editor. Only field, title and orderIndex vary between the five.
            t_sys_grid_column_setting _mo_amt = new t_sys_grid_column_setting() { flag = flag, field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting _notax_mo_amt = new t_sys_grid_column_setting() { flag = flag, field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting _mi_amt = new t_sys_grid_column_setting() { flag = flag, field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting _notax_mi_amt = new t_sys_grid_column_setting() { flag = flag, field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting _tax_amt = new t_sys_grid_column_setting() { flag = flag, field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };

            OperGrantService grantService = new OperGrantService();
            // The rights list is read once per call from a new service instance and is then
            // checked against both branches below.
            List<PriceGrantType> grantTypes = grantService.GetPriceRights(operId);
            // The full price right adds all five columns, the transfer-out right only the two
            // transfer-out ones. The sheet report has no retail column, so seeRetailPrice alone
            // adds nothing.
            if (grantTypes.Contains(PriceGrantType.price))//允许传价
            {
                cols.Add(_mo_amt);
                cols.Add(_notax_mo_amt);
                cols.Add(_mi_amt);
                cols.Add(_notax_mi_amt);
                cols.Add(_tax_amt);
            } else if (grantTypes.Contains(PriceGrantType.seeMedOutAmount))//仅允许查看调出金额
            {
                // An operator with both the price right and seeMedOutAmount never reaches this
                // branch. The else-if stops at the first match, so mo_amt and notax_mo_amt are
                // added once, not twice.
                cols.Add(_mo_amt);
                cols.Add(_notax_mo_amt);
            }
        }
    }
}
