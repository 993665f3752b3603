/*
 * Appends the money columns of the item-level summary report grid, choosing them by the operator's
 * price rights. Six column settings that share one flag are built on every call. The rights list
 * for operId then decides which of them go onto the caller's list. The method only calls Add, so
 * columns the caller already placed in cols stay as they were. With no matching right, cols comes
 * back unchanged.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTrySummarizeItemColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var flag = "RptTrySummarizeItem";
            // All six settings are right-aligned, sortable and printable, with the amount
            // formatter, an empty editor and an empty operId; they differ only in field, title,
            // width and orderIndex.
            t_sys_grid_column_setting _sale_total = new t_sys_grid_column_setting() { flag = flag, field = "sale_total", title = "售价汇总金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting _mo_amt = new t_sys_grid_column_setting() { flag = flag, field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting _notax_mo_amt = new t_sys_grid_column_setting() { flag = flag, field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting _mi_amt = new t_sys_grid_column_setting() { flag = flag, field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting _notax_mi_amt = new t_sys_grid_column_setting() { flag = flag, field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            t_sys_grid_column_setting _tax_amt = new t_sys_grid_column_setting() { flag = flag, field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, operId = "" };

            // A new grant service and a new rights lookup are made on each call, so nothing is
            // cached between operators.
            OperGrantService grantService = new OperGrantService();
            List<PriceGrantType> grantTypes = grantService.GetPriceRights(operId);
            // With the full price right all six columns go in, and the early return skips the
            // checks below. Because of that, an operator who also holds seeRetailPrice does not
            // get sale_total added a second time.
            if (grantTypes.Contains(PriceGrantType.price))//允许传价
            {
                cols.Add(_sale_total);
                cols.Add(_mo_amt);
                cols.Add(_notax_mo_amt);
                cols.Add(_mi_amt);
                cols.Add(_notax_mi_amt);
                cols.Add(_tax_amt);
                return;
            }
            else if (grantTypes.Contains(PriceGrantType.seeMedOutAmount))//仅允许查看调出金额
            {
                // This branch is reached only without the full price right, and it adds only the
                // two transfer-out columns. The retail check below runs whether or not this branch
                // was taken.
                cols.Add(_mo_amt);
                cols.Add(_notax_mo_amt);
            }
            // This check runs on its own, after the transfer-out branch. An operator holding both
            // seeMedOutAmount and seeRetailPrice gets three columns, mo_amt, notax_mo_amt and
            // sale_total. One holding only seeRetailPrice gets sale_total alone.
            if (grantTypes.Contains(PriceGrantType.seeRetailPrice))
            {
                cols.Add(_sale_total);
            }
        }
    }
}
