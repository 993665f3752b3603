/*
 * Appends the old_saleprice and spec_saleprice price columns to the RptDMPlanQuery grid's column
 * list after the base handling. It does so only for operators whose price rights include All or
 * OldPrice. Both columns are sortable, visible and printable, at orderIndex 12 and 13.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Prc
{
    public class RptDMPlanQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // This runs first, so the columns below are appended after the base result.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();
            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "RptDMPlanQuery",
                field = "old_saleprice",
                title = "原售价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                editable = "",
                operId = "",
            };

            // spec_saleprice is wider (100) than old_saleprice (75) and has checkbox "0" instead
            // of an empty string.
            t_sys_grid_column_setting col_new = new t_sys_grid_column_setting()
            {
                flag = "RptDMPlanQuery",
                field = "spec_saleprice",
                title = "特价",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                editable = "",
                operId = "",
            };

            // One right controls both columns together. An operator with only NewPrice or
            // CostPrice gets neither, so the list stays exactly as the base call returned it.
            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.OldPrice))
            {
                cols.Add(col_old);
                cols.Add(col_new);
            }
        }
    }
}
