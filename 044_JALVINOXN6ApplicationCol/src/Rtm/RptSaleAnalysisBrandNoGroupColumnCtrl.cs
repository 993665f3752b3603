/*
 * Adjusts a sales-analysis report grid's column list in place, based on the current operator's
 * rights. The method defines six sale-side amount columns and removes the sup_name column when
 * supplier rights are missing. It then appends all six columns if the operator holds AllShow or
 * OnlyInPriceHidden, and none otherwise. The added columns are marked sortable, and no cost-price
 * columns or system settings are involved.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Model;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisBrandNoGroupColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// The caller's list is changed in place. At most one sup_name entry is removed, and
        /// exactly zero or six amount columns are appended after the existing ones.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // sortable is "1" on every column here, so the report lets users sort by these
            // amounts.
            t_sys_grid_column_setting money2 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBrandNoGroup", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting money3 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBrandNoGroup", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting money4 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBrandNoGroup", field = "giv_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting money5 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBrandNoGroup", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting money6 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBrandNoGroup", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting money7 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisBrandNoGroup", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };

            //供应商权限
            OperGrantService svrOpergrant = new OperGrantService();
            // A false supplier grant hides supplier names by removing that column from the list
            // before any amount columns are appended.
            if (!svrOpergrant.SupGrantFlag(operId))
            {
                // Because the placeholder is never an element of cols, Remove finds nothing when
                // the grid has no sup_name column.
                t_sys_grid_column_setting item = new t_sys_grid_column_setting();
                foreach (t_sys_grid_column_setting p in cols)
                {
                    // Each match overwrites the previous one, so only the last sup_name entry is
                    // removed if there are several.
                    if (p.field == "sup_name")
                        item = p;
                }
                cols.Remove(item);
            }
            //售价权限
            List<PriceGrantType> list = svrOpergrant.GetPriceRights(operId);
            // AllShow and OnlyInPriceHidden lead to the same six columns. OnlyInPriceShow on its
            // own adds nothing, because this grid has no cost-side column to show.
            if (list.Contains(PriceGrantType.AllShow))
            {
                cols.Add(money2);
                cols.Add(money3);
                cols.Add(money4);
                cols.Add(money5);
                cols.Add(money6);
                cols.Add(money7);
            }
            else if (list.Contains(PriceGrantType.OnlyInPriceHidden))
            {
                cols.Add(money2);
                cols.Add(money3);
                cols.Add(money4);
                cols.Add(money5);
                cols.Add(money6);
                cols.Add(money7);
            }
        }
    }
}
