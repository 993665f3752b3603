/*
 * Adjusts a sales-analysis report grid's column list in place, based on the current operator's
 * rights. The method defines eight amount columns and reads the sale_not_tax_price system setting
 * through SysSettingService. It removes the sup_name column when supplier rights are missing. It
 * then appends sale-side and cost-side amounts according to the operator's price rights. AllShow
 * takes one path. Otherwise the two partial rights are checked independently, and each adds its
 * own group of columns.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Model;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleAnalysisSaleDateBranchColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Changes the caller's list in place. One sup_name entry may be removed, and zero to eight
        /// amount columns are appended after the existing entries.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Built anew on every call, so calling the method twice on one list would append every
            // granted column twice.
            t_sys_grid_column_setting money2 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch ", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting money3 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting money4 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "giv_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            t_sys_grid_column_setting money5 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "sum_amt", title = "金额小计", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting money6 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "not_tax_amt", title = "不含税金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting money7 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "tax_amt", title = "税额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
            t_sys_grid_column_setting money8 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "in_amt", title = "进价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" };
            // Reference not-tax cost column. It is only appended together with in_amt and only
            // while the setting below is on.
            t_sys_grid_column_setting money9 = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisSaleDateBranch", field = "not_tax_in_amt", title = "不含税进价金额(参考)", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, operId = "" };

            SysSettingService svr = new SysSettingService();
            // The setting counts as on only when the returned text equals "1" exactly. Any other
            // value keeps not_tax_in_amt out of the grid.
            bool setting = svr.GetSystemValByVarId("sale_not_tax_price", "0", true).Equals("1");
            //供应商权限
            OperGrantService svrOpergrant = new OperGrantService();
            if (!svrOpergrant.SupGrantFlag(operId))
            {
                // The placeholder is not in cols, so when the grid has no sup_name column, Remove
                // simply returns false and nothing changes.
                t_sys_grid_column_setting item = new t_sys_grid_column_setting();
                foreach (t_sys_grid_column_setting p in cols)
                {
                    // Later matches overwrite earlier ones, so only the last sup_name column is
                    // removed when duplicates exist.
                    if (p.field == "sup_name")
                        item = p;
                }
                cols.Remove(item);
            }
            //售价权限
            List<PriceGrantType> list = svrOpergrant.GetPriceRights(operId);
            // AllShow short-circuits the other checks. It adds the six sale amounts plus in_amt,
            // and also not_tax_in_amt when the setting is on.
            if (list.Contains(PriceGrantType.AllShow))
            {
                cols.Add(money2);
                cols.Add(money3);
                cols.Add(money4);
                cols.Add(money5);
                cols.Add(money6);
                cols.Add(money7);
                cols.Add(money8);
                if (setting)
                {
                    cols.Add(money9);
                }

            }
            else
            {
                // The partial rights are evaluated one after the other without else. An operator
                // with both ends up with the same columns as AllShow; one with neither gets no
                // amount columns.
                if (list.Contains(PriceGrantType.OnlyInPriceHidden))
                {
                    cols.Add(money2);
                    cols.Add(money3);
                    cols.Add(money4);
                    cols.Add(money5);
                    cols.Add(money6);
                    cols.Add(money7);
                }
                // Only this right, or AllShow, exposes in_amt. An operator with only
                // OnlyInPriceHidden therefore sees sale amounts but no cost amounts.
                if (list.Contains(PriceGrantType.OnlyInPriceShow))
                {
                    cols.Add(money8);
                    if (setting)
                    {
                        cols.Add(money9);
                    }
                }
            }
        }
    }
}
